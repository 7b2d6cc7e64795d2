/*
 * Stands in for the phone (no Xamarin.Forms platform and no device are here): the start of the
 * app. It runs the app on one main thread, as a phone does, prints the shown page whenever another
 * page shows and after each command, and reads commands from standard input, one a line, until
 * quit or the end of the input.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using OnlyOneName.Host;
using Xamarin.Forms;

var mainThread = new MainThread();
SynchronizationContext.SetSynchronizationContext(mainThread);

var phone = new Phone(Console.Out);
var shown = phone.ShownPage;
Console.WriteLine(phone.Screen());

Device.StartTimer(TimeSpan.FromMilliseconds(100), () =>
{
    if (phone.ShownPage != shown)
    {
        shown = phone.ShownPage;
        Console.WriteLine(phone.Screen());
    }
    return true;
});

new Thread(() =>
{
    string line;
    while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
    {
        var command = line;
        mainThread.Post(_ =>
        {
            if (command.Trim().Length == 0)
                return;
            Console.WriteLine("> " + command);
            Console.WriteLine(phone.Run(command) ?? phone.Screen());
            shown = phone.ShownPage;
        }, null);
    }
    mainThread.Post(_ => mainThread.Complete(), null);
}) { IsBackground = true }.Start();

mainThread.Run();

// The phone's main thread: all the app's work, and every await that resumes, runs here in turn.
class MainThread : SynchronizationContext
{
    readonly BlockingCollection<(SendOrPostCallback, object)> _work = new();

    public override void Post(SendOrPostCallback callback, object state) => _work.Add((callback, state));

    public void Complete() => _work.CompleteAdding();

    public void Run()
    {
        foreach (var (callback, state) in _work.GetConsumingEnumerable())
            callback(state);
    }
}
