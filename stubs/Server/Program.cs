// Stand-in for the app's own back end, which is not in the first commit: an ASP.NET Core minimal
// API that answers the calls the app's client code makes, with its state in memory and a seed data
// file (seed.json) for what other users would have put there. Listens on http://127.0.0.1:5080
// unless --urls says otherwise.
RENVABEX.Server.Houduan.Build(args).Run();
