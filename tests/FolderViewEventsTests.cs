/*
 * Checks that handlers attached through the provider hear events that FolderView raises, and that
 * their answers reach the caller until they are detached.
 */
namespace Shell32.Tests
{
    using Stubs;
    using Xunit;

    public class FolderViewEventsTests
    {
        [Fact]
        public void HandlersHearAndAnswerUntilDetached()
        {
            var view = new FolderView();
            var events = view.Events();
            // Each void handler appends a letter, so the string records which events reached a
            // handler and in what order.
            string heard = "";
            DShellFolderViewEvents_VerbInvokedEventHandler verb = () => { heard += "V"; return true; };
            events.SelectionChanged += () => heard += "S";
            events.EnumDone += () => heard += "E";
            events.VerbInvoked += verb;
            events.DefaultVerbInvoked += () => true;
            events.BeginDrag += () => true;

            view.Raise(s => s.SelectionChanged());
            view.Raise(s => s.EnumDone());
            Assert.True(view.Raise(s => s.VerbInvoked()));
            Assert.True(view.Raise(s => s.DefaultVerbInvoked()));
            Assert.True(view.Raise(s => s.BeginDrag()));
            events.VerbInvoked -= verb;
            // With its only handler removed, VerbInvoked should answer false and add no second V.
            Assert.False(view.Raise(s => s.VerbInvoked()));
            Assert.Equal("SEV", heard);
        }
    }
}
