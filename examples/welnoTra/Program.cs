// The library's example: a server that allows the one account named on the command line, run on
// the SSH server stand-in. Each "login password" line of standard input is played as a client's
// login.
using System;
using StandIns;
using welnoTra;

internal static class Program
{
    private static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: welnoTraExample.exe <login> <password>");
            return 2;
        }

        SshServer server = new SshServer();
        pelreNorCom com = server;
        com.Connecting += (pelreNorCom owner, SSHUser user, ref SSHActions action) => action = SSHActions.Allow;
        com.LoginPassword += (pelreNorCom owner, SSHUser user, string login, string password, ref SSHActions action) =>
        {
            if (login == args[0] && password == args[1])
            {
                action = SSHActions.Allow;
            }
        };
        com.StateChanged += (owner, user, newState, oldState) =>
            Console.WriteLine("state: " + com.StateText(oldState) + " -> " + com.StateText(newState));

        com.Start(2222);
        Console.WriteLine("started on port " + server.Port);

        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] parts = line.Split(new[] { ' ' }, 2);
            SSHActions verdict = server.Login(parts[0], parts.Length > 1 ? parts[1] : "");
            Console.WriteLine(parts[0] + ": " + verdict);
        }

        com.Stop();
        return 0;
    }
}
