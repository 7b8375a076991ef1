/*
 * Closes the AlneBex main window through its title bar by calling the protected WndProc on the UI
 * thread, first with the system-command message carrying SC_CLOSE and then with WM_CLOSE, and
 * answers the confirmation box that appears. Answering No must leave the loop running and the
 * window visible, and answering Yes must end it. When the window was opened from a hidden
 * launcher, Yes instead shows the launcher again.
 */
extern alias alne;
using System;
using System.Reflection;
using System.Windows.Forms;
using alne::AlneBex;
using Xunit;

namespace Tests
{
    /// <summary>005 (AlneBex): the title bar's close, as Mono brings it (SC_CLOSE, then WM_CLOSE).</summary>
    [Collection("config.ini")]
    public class AlneBexCloseTests : AlneBexFrame
    {
        [Fact]
        public void TitleBarCloseAnsweredNoKeepsTheWindowAndYesEndsIt()
        {
            Start();
            // WndProc is protected on Control, so reflection with the private instance flags is
            // the only way to feed it messages directly.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", Private);
            foreach (DialogResult answer in new[] { DialogResult.No, DialogResult.Yes })
            {
                // BeginInvoke and not Invoke, because the close blocks inside the modal box until
                // the test thread finds and answers it.
                IAsyncResult sent = Frame.BeginInvoke(new MethodInvoker(() =>
                {
                    wndProc.Invoke(Frame, new object[] { Message.Create(Frame.Handle, 0x0112, (IntPtr)0xF060, IntPtr.Zero) });
                    // WM_CLOSE is sent only if the first message left the frame undisposed, since
                    // it needs a live handle.
                    if (!Frame.IsDisposed)
                    {
                        wndProc.Invoke(Frame, new object[] { Message.Create(Frame.Handle, 0x0010, IntPtr.Zero, IntPtr.Zero) });
                    }
                }));
                Form box = Dialog("MessageBoxForm");
                Ui(() => box.DialogResult = answer);
                if (answer == DialogResult.No)
                {
                    // With No the posted delegate returns, so EndInvoke guarantees both messages
                    // were handled before the checks run.
                    Frame.EndInvoke(sent);
                    Assert.False(Ended(1000));
                    Assert.True(Ui(() => Frame.Visible));
                }
            }
            Assert.True(Ended(10000));
        }

        [Fact]
        public void TitleBarCloseAnsweredYesFromTheLauncherShowsTheLauncherAgain()
        {
            Start(true);
            Frame.BeginInvoke(new MethodInvoker(() => typeof(Control).GetMethod("WndProc", Private)
                .Invoke(Frame, new object[] { Message.Create(Frame.Handle, 0x0112, (IntPtr)0xF060, IntPtr.Zero) })));
            Form box = Dialog("MessageBoxForm");
            Ui(() => box.DialogResult = DialogResult.Yes);
            Assert.False(Ended(1000));
            Assert.True((bool)Launcher.Invoke(new Func<bool>(() => Launcher.Visible)));
            Launcher.Invoke(new MethodInvoker(Launcher.Close));
            Assert.True(Ended(10000));
        }
    }
}
