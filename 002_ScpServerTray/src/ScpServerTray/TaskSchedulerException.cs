/*
 * Serializable exception that wraps Task Scheduler failures from scheduling or unscheduling the
 * login task, keeping the original error as the inner exception.
 */
using System;
using System.Runtime.Serialization;

namespace ScpServerTray {
	[Serializable]
	public class TaskSchedulerException : ApplicationException {
		public TaskSchedulerException() { }
		public TaskSchedulerException(String message) : base(message) { }
		public TaskSchedulerException(String message, Exception inner) : base(message, inner) { }
		/// <summary>
		/// Rebuilds the exception from serialized data when it is deserialized.
		/// </summary>
		protected TaskSchedulerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
