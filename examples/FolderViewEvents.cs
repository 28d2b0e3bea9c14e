/*
 * Attaches a handler to each of the five folder-view events, raises each through the view, prints
 * the three boolean answers, then detaches EnumDone and raises it once more.
 */
#:project ../stubs/Stubs.csproj
using Shell32;
using Stubs;

var view = new FolderView();
DShellFolderViewEvents_Event events = view.Events();
// Kept in a variable so that the same delegate instance can be removed later.
DShellFolderViewEvents_EnumDoneEventHandler done = () => Console.WriteLine("heard EnumDone");
events.SelectionChanged += () => Console.WriteLine("heard SelectionChanged");
events.EnumDone += done;
events.VerbInvoked += () => true;
events.DefaultVerbInvoked += () => false;
events.BeginDrag += () => true;

view.Raise(s => s.SelectionChanged());
view.Raise(s => s.EnumDone());
Console.WriteLine($"VerbInvoked answered {view.Raise(s => s.VerbInvoked())}");
Console.WriteLine($"DefaultVerbInvoked answered {view.Raise(s => s.DefaultVerbInvoked())}");
Console.WriteLine($"BeginDrag answered {view.Raise(s => s.BeginDrag())}");
events.EnumDone -= done;
Console.WriteLine("detached EnumDone, raising it again:");
view.Raise(s => s.EnumDone());
