/*
 * Tests how pelreNorCom events reach SshServer's sinks. Handlers attached through the interface
 * become sinks that decide a login by setting the ref action, and values a handler assigns to ref
 * arguments flow back to the caller. Removal and disposal of the event provider detach sinks.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using StandIns;
using welnoTra;
using Xunit;

public class WelnoTraTests
{
    private static void Allow(pelreNorCom owner, SSHUser user, ref SSHActions action)
    {
        action = SSHActions.Allow;
    }

    private static void AllowAny(pelreNorCom owner, SSHUser user, string login, string password, ref SSHActions action)
    {
        action = SSHActions.Allow;
    }

    [Fact]
    public void HandlersDecideTheLoginThroughTheProvider()
    {
        SshServer server = new SshServer();
        pelreNorCom com = server;
        com.Start(Type.Missing);
        Assert.Equal(SSHActions.Deny, server.Login("demo", "secret"));

        SSHStates reached = SSHStates.Connecting;
        com.Connecting += Allow;
        com.LoginPassword += (pelreNorCom o, SSHUser u, string login, string password, ref SSHActions action) =>
        {
            if (password == "secret") action = SSHActions.Allow;
        };
        com.StateChanged += (o, u, newState, oldState) => reached = newState;

        // Allow needs both handlers, since the password handler accepts only secret; the state
        // handler records Connected on success and Disconnected after the wrong password.
        Assert.Equal(SSHActions.Allow, server.Login("demo", "secret"));
        Assert.Equal(SSHStates.Connected, reached);
        Assert.Equal(SSHActions.Deny, server.Login("demo", "wrong"));
        Assert.Equal(SSHStates.Disconnected, reached);
    }

    [Fact]
    public void RefArgumentsOfAPathEventComeBackThroughTheSink()
    {
        SshServer server = new SshServer();
        pelreNorCom com = server;
        com.SftpRename += (pelreNorCom o, SSHUser u, string relativePath, ref string resolvedPath, ref string newName, ref SSHActions action) =>
        {
            resolvedPath = "/home/demo/" + relativePath;
            newName = "/home/demo/" + newName;
            action = SSHActions.Allow;
        };

        string resolved = "a.txt", renamed = "b.txt";
        SSHActions verdict = SSHActions.Deny;
        // Calling the sink directly, as the server would, shows that assignments the handler makes
        // to its ref parameters are copied back into the caller's variables.
        server.Sinks.Single().SftpRename(server, null, "a.txt", ref resolved, ref renamed, ref verdict);

        Assert.Equal("/home/demo/a.txt", resolved);
        Assert.Equal("/home/demo/b.txt", renamed);
        Assert.Equal(SSHActions.Allow, verdict);
    }

    [Fact]
    public void RemovingHandlersFollowsTheProviderRules()
    {
        SshServer server = new SshServer();
        pelreNorCom com = server;
        com.Start(2222);

        // Removing a handler that was never added does nothing and creates no sink.
        com.LoginPassword -= AllowAny;
        Assert.Empty(server.Sinks);

        com.Connecting += Allow;
        com.LoginPassword += AllowAny;
        // A new lambda is a different delegate from any attached one, so this removal matches
        // nothing and both sinks stay.
        com.LoginPassword -= (pelreNorCom o, SSHUser u, string l, string p, ref SSHActions a) => { };
        Assert.Equal(2, server.Sinks.Count());
        com.LoginPassword -= AllowAny;
        // Removing AllowAny drops its sink, and with no password handler the login is denied even
        // though Connecting allows it.
        Assert.Equal(SSHActions.Deny, server.Login("demo", "secret"));
        Assert.Single(server.Sinks);

        com.Connecting -= Allow;
        Assert.Empty(server.Sinks);

        // Adding Allow twice takes two removals before Connecting stops allowing logins; after the
        // first removal the login is still Allow.
        com.Connecting += Allow;
        com.Connecting += Allow;
        com.LoginPassword += AllowAny;
        Assert.Equal(SSHActions.Allow, server.Login("demo", "secret"));
        com.Connecting -= Allow;
        Assert.Equal(SSHActions.Allow, server.Login("demo", "secret"));
        com.Connecting -= Allow;
        Assert.Equal(SSHActions.Deny, server.Login("demo", "secret"));
    }

    [Fact]
    public void DisposeDetachesEverySink()
    {
        SshServer server = new SshServer();
        ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_IpelreNorComEvents_Event), typeof(ComEventInterfaceAttribute));
        _IpelreNorComEvents_Event provider = (_IpelreNorComEvents_Event)Activator.CreateInstance(attribute.EventProvider, server);
        provider.Connecting += Allow;
        provider.LoginPassword += AllowAny;
        Assert.Equal(2, server.Sinks.Count());

        ((IDisposable)provider).Dispose();

        // A single Dispose must remove the sinks for both events.
        Assert.Empty(server.Sinks);
    }
}
