/*
 * Drives the license selection form modally and answers each dialog that appears while it runs. It
 * checks that choosing a local licence when none is found raises one refusal message and leaves
 * the form open until Cancel. The handler tells the form apart from message boxes by reference.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using FloatingLicenseApp_CS;
using Xunit;
using static Wood.Tests.Helpers;

namespace Wood.Tests
{
    public class LicenseTests
    {
        [Fact]
        public void OkWithLocalInstallsNoLicenceAndTheDialogStaysOpen()
        {
            using (var form = new LicenseSelectForm())
            {
                var seen = new List<string>();
                DialogResult result = DialogResult.None;
                // OK is clicked after the handler returns, so the refusal it raises is answered too.
                WithDialogs(() => result = form.ShowDialog(), dialog =>
                {
                    // Any dialog other than the form is a message box: its text is recorded and it
                    // is closed.
                    if (dialog != form)
                    {
                        seen.Add(MessageText(dialog));
                        dialog.Close();
                    }
                    else if (seen.Count == 0)
                    {
                        ((RadioButton)form.Controls["localLicenseButton"]).Checked = true;
                        form.BeginInvoke((MethodInvoker)((Button)form.Controls["okButton"]).PerformClick);
                    }
                    else
                    {
                        // The form coming back after a message shows it stayed open. Cancel then
                        // ends ShowDialog with the result asserted below.
                        seen.Add("still open");
                        ((Button)form.Controls["cancelButton"]).PerformClick();
                    }
                });
                Assert.Equal(new[] { "No valid local license was found, so no license was installed.", "still open" }, seen);
                Assert.Equal(DialogResult.Cancel, result);
            }
        }
    }
}
