/*
 * Tests two shared client helpers: a mail sender and a splash screen. The mail test sends two
 * messages to a local listener on port 2525 and reads back what it received. The splash test
 * drives the static Splasher properties from the test thread. It reaches the form through
 * Application.OpenForms, and it reads the form's controls through Invoke because the form belongs
 * to another UI thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Veldetec.GALNEREL.Common.Splash;
using Veldetec.GALNEREL.Common.Utils;
using Xunit;

namespace Tests.Galnerel
{
    public class EmailAndSplashTests
    {
        [Fact]
        public void MailGoesToTheConfiguredServerWithItsAttachment()
        {
            // The attachment is written to the temp folder so the first message has a real file to
            // carry, and the file is deleted once the listener is disposed.
            string attachment = Path.Combine(Path.GetTempPath(), "report.txt");
            File.WriteAllText(attachment, "closed trades");
            using (var server = new SmtpListener(2525))
            {
                var sender = new EmailSender();
                // The first call passes one attachment path, and the second passes null to check
                // that a message without attachments still goes out.
                sender.SendMail("Desk", "desk@example.com", "Ivan", "ivan@example.com", "Report", "See attached", new[] { attachment });
                sender.SendMail("Desk", "desk@example.com", "Maria", "maria@example.com", "Notice", "No attachment", null);

                // Received holds one entry per message in send order, each with From, a To list
                // and the raw Data, which includes headers such as Subject and the attachment
                // name.
                Assert.Equal(2, server.Received.Count);
                var first = server.Received[0];
                Assert.Contains("desk@example.com", first.From);
                Assert.Contains("ivan@example.com", first.To.Single());
                Assert.Contains("Subject: Report", first.Data);
                Assert.Contains("report.txt", first.Data);
                // An exclusive open throws an IOException if a handle to the attachment is still
                // open, so this line proves the sender released the file after sending.
                File.Open(attachment, FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
                Assert.Contains("maria@example.com", server.Received[1].To.Single());
                Assert.Contains("Subject: Notice", server.Received[1].Data);
            }
            File.Delete(attachment);
        }

        private static SpashForm OpenSplash()
        {
            // Polls up to 100 times with 50 ms sleeps, so it waits at most about five seconds for
            // a splash form with a handle that is also visible, then gives up with null.
            for (int i = 0; i < 100; i++)
            {
                var form = Application.OpenForms.OfType<SpashForm>().FirstOrDefault(f => f.IsHandleCreated && f.Visible);
                if (form != null)
                    return form;
                Thread.Sleep(50);
            }
            return null;
        }

        private static string Read(Control control, string name)
        {
            // Find searches all child controls, and [0] throws if no control has that name; Invoke
            // runs the read on the thread that owns the control.
            return (string)control.Invoke(new Func<string>(() => control.Controls.Find(name, true)[0].Text));
        }

        [Fact]
        public void TheSplashScreenShowsProgressAndCloses()
        {
            // Show with a null form type is expected to fail with a NullReferenceException rather
            // than open anything.
            Assert.Throws<NullReferenceException>(() => Splasher.Show(null));
            // Caption and OperationNumber are set before Show, so the form starts with its title
            // and a progress range of three steps.
            Splasher.Caption = "Starting";
            Splasher.OperationNumber = 3;
            Splasher.Show(typeof(SpashForm));
            var splash = OpenSplash();
            Assert.NotNull(splash);
            Assert.Equal("Starting", (string)splash.Invoke(new Func<string>(() => splash.Text)));

            // Three Status assignments against an OperationNumber of 3 are expected to leave the
            // label on the last text and the bar at 3, one step per status.
            Splasher.Status = "Loading rates";
            Splasher.Status = "Loading users";
            Splasher.Status = "Loading orders";
            Assert.Equal("Loading orders", Read(splash, "labelStatus"));
            var progress = (ProgressBar)splash.Controls.Find("progressBarOperations", true)[0];
            Assert.Equal(3, (int)splash.Invoke(new Func<int>(() => progress.Value)));

            Splasher.Close();
            // The first wait ends as soon as the form is hidden or disposed, and the second allows
            // up to five more seconds for disposal to finish on the splash thread.
            for (int i = 0; i < 100 && !splash.IsDisposed && splash.Visible; i++)
                Thread.Sleep(50);
            Assert.False(Application.OpenForms.OfType<SpashForm>().Any(f => f.Visible));
            for (int i = 0; i < 100 && !splash.IsDisposed; i++)
                Thread.Sleep(50);
            Assert.True(splash.IsDisposed);

            // A Close issued right after Show must still win, so after a one-second settle no
            // splash form may remain visible.
            Splasher.Show(typeof(SpashForm));
            Splasher.Close();
            Thread.Sleep(1000);
            Assert.False(Application.OpenForms.OfType<SpashForm>().Any(f => f.Visible));
        }
    }
}
