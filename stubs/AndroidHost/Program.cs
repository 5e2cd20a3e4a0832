// The device stand-in's console: shows the screen, then takes `tap N`, `type N text`, `back` and
// `quit` from standard input (an empty line redraws the screen).
using System;
using AndroidHost;

// RENVABEX_VERSIONCODE installs another version of the app (the manifest's is 2), e.g. an older one.
if (int.TryParse(Environment.GetEnvironmentVariable("RENVABEX_VERSIONCODE"), out var versionCode)) Android.Device.VersionCode = versionCode;
var phone = Phone.Launch();
// Lines are read on their own thread: the main thread goes on running what is posted to it meanwhile.
var lines = new System.Collections.Concurrent.BlockingCollection<string>();
new System.Threading.Thread(() => { for (string l; (l = Console.ReadLine()) != null;) lines.Add(l); lines.CompleteAdding(); }) { IsBackground = true }.Start();
while (true)
{
    Console.Write(phone.Render());
    Console.Write("> ");
    string line = null;
    try
    {
        while (!lines.IsCompleted && !lines.TryTake(out line)) Android.OS.Looper.MainLooper.RunNext(50);
        if (line == null || line.Trim() == "quit") break;
        var parts = line.Trim().Split(' ', 3);
        switch (parts[0])
        {
            case "tap": phone.Tap(int.Parse(parts[1])); break;
            case "type": phone.Type(int.Parse(parts[1]), parts.Length > 2 ? parts[2] : ""); break;
            case "back": phone.Back(); break;
            case "": break;
            default: Console.WriteLine("tap N | type N text | back | quit"); break;
        }
    }
    catch (Exception e)
    {
        Console.WriteLine("! " + (e.InnerException ?? e).Message);
    }
}
