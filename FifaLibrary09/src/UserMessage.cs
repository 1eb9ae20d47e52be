/*
 * Shows a message by id and remembers which ids the user has turned off. ShowMessage looks up the
 * text and buttons, falls back to a plain OK message for an unknown id, and returns the first
 * button's answer at once when the id is off. Otherwise it shows Ask's dialog and, if the box was
 * ticked, appends the id to the off list. The list is one semicolon-delimited string under the
 * current user's registry key, read again on every call. Ask is virtual, so a subclass can replace
 * the dialog.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace FifaLibrary09
{
    /// <summary>
    /// Shows the messages of FifaMessageTable. Each message has a "Don't show this message
    /// again" box; a message turned off is not shown and answers its first button (OK or Yes)
    /// until EnableMessages(true). The ids turned off are kept in the options key, shared by
    /// every instance and the next start.
    /// </summary>
    public class UserMessage
    {
        public const string c_OptionsKey = @"Software\FifaMaster09";

        public DialogResult ShowMessage(FifaMessageTable.eFifaMessageId id)
        {
            return ShowMessage((int)id, null);
        }

        public DialogResult ShowMessage(int id)
        {
            return ShowMessage(id, null);
        }

        public DialogResult ShowMessage(int id, string s)
        {
            FifaMessageTable.FifaMessage message = FifaMessageTable.GetMessage(id);
            // An id missing from the table still gets a dialog: id 42 shows "Message 42" with an
            // OK button.
            if (message == null)
                message = new FifaMessageTable.FifaMessage("Message " + id.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (IsDisabled(id))
                return FirstAnswer(message.Buttons);
            // Only "{0}" is replaced; a null argument leaves an empty gap in the text.
            string text = message.Text.Replace("{0}", s == null ? "" : s);
            bool dontShowAgain;
            DialogResult result = Ask(text, message.Buttons, out dontShowAgain);
            // The list starts as ";", so turning off id 12 stores ";12;". Turning off 7 next
            // stores ";12;7;". A disabled id returns earlier, so this path does not normally
            // append it twice.
            if (dontShowAgain) SetDisabled(GetDisabled() + id.ToString() + ";");
            return result;
        }

        /// <summary>
        /// true turns every message back on.
        /// </summary>
        public void EnableMessages(bool enable)
        {
            // Passing false changes nothing.
            if (enable) SetDisabled(";");
        }

        private static DialogResult FirstAnswer(MessageBoxButtons buttons)
        {
            // Every button set other than YesNo and YesNoCancel answers OK, including OKCancel.
            if (buttons == MessageBoxButtons.YesNo || buttons == MessageBoxButtons.YesNoCancel)
                return DialogResult.Yes;
            return DialogResult.OK;
        }

        private static string GetDisabled()
        {
            // CreateSubKey opens the key or creates it, so the first run reads the default ";".
            RegistryKey key = Registry.CurrentUser.CreateSubKey(c_OptionsKey);
            string disabled = key.GetValue("DisabledMessages", ";") as string;
            key.Close();
            return disabled;
        }

        private static void SetDisabled(string disabled)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(c_OptionsKey);
            key.SetValue("DisabledMessages", disabled);
            key.Close();
        }

        private static bool IsDisabled(int id)
        {
            // Both ids are wrapped in semicolons so that id 1 does not match inside ";12;".
            return GetDisabled().Contains(";" + id.ToString() + ";");
        }

        /// <summary>
        /// Shows the text with its buttons and the "don't show again" box, and returns the
        /// button pressed.
        /// </summary>
        protected virtual DialogResult Ask(string text, MessageBoxButtons buttons, out bool dontShowAgain)
        {
            Form form = new Form();
            form.Text = "FIFA 09";
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterParent;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.ClientSize = new Size(380, 130);
            Label label = new Label();
            label.SetBounds(12, 12, 356, 56);
            label.Text = text;
            CheckBox check = new CheckBox();
            check.SetBounds(12, 70, 356, 20);
            check.Text = "Don't show this message again";
            form.Controls.Add(label);
            form.Controls.Add(check);
            DialogResult[] answers;
            if (buttons == MessageBoxButtons.YesNoCancel)
                answers = new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
            else if (buttons == MessageBoxButtons.YesNo)
                answers = new DialogResult[] { DialogResult.Yes, DialogResult.No };
            else if (buttons == MessageBoxButtons.OKCancel)
                answers = new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
            else
                answers = new DialogResult[] { DialogResult.OK };
            for (int i = 0; i < answers.Length; i++)
            {
                Button button = new Button();
                // Buttons are right-aligned: with three answers they start at x 116, 204 and 292,
                // each 80 wide with an 8-pixel gap.
                button.SetBounds(380 - (answers.Length - i) * 88, 98, 80, 24);
                button.Text = answers[i].ToString();
                button.DialogResult = answers[i];
                form.Controls.Add(button);
                // Enter presses the first button, which matches the answer a disabled message
                // returns.
                if (i == 0) form.AcceptButton = button;
            }
            DialogResult result = form.ShowDialog();
            // The check box is read before Dispose releases the form's controls.
            dontShowAgain = check.Checked;
            form.Dispose();
            return result;
        }
    }
}
