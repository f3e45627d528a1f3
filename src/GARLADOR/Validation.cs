/*
 * Shows the program's message boxes and checks the fields on its screens. The nested v class holds
 * the static forms: Show routes each message to Hook or to a message box. When a field check
 * fails, it reports through MsgBox, moves the focus back to the field and returns false. The outer
 * class wraps those checks as instance methods and adds BIN and card checks, which only return a
 * result.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace GARLADOR
{
    /// <summary>
    /// Messages and field checks of the screens. The screens call the static forms through
    /// Validation.v (or CV), and the instance forms through a Validation object.
    /// </summary>
    public class Validation
    {
        #region Messages and checks (static)

        public class v
        {
            /// <summary>
            /// Title of every message box shown through Show.
            /// </summary>
            public const string Caption = "SelnoRa";

            /// <summary>When set, messages go to it instead of a message box (used by tests).</summary>
            public static Func<string, MessageBoxButtons, DialogResult> Hook;

            public static DialogResult Show(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
            {
                // A set Hook receives only the text and buttons, so the icon is dropped, and the
                // hook's return value stands in for the user's answer.
                if (Hook != null)
                {
                    return Hook(text, buttons);
                }
                return MessageBox.Show(text, Caption, buttons, icon);
            }

            public static DialogResult MsgBox(string text)
            {
                return Show(text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            public static DialogResult MsgBoxWarningYesNo(string text)
            {
                return Show(text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            /// <summary>A yes/no question; as a question rather than a warning when asked so.</summary>
            public static DialogResult MsgBoxWarningYesNo(string text, bool question)
            {
                return Show(text, MessageBoxButtons.YesNo, question ? MessageBoxIcon.Question : MessageBoxIcon.Warning);
            }

            public static DialogResult MsgBoxDelete()
            {
                return Show("Are you sure you want to delete this record?", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            public static bool IsInteger(string text)
            {
                long value;
                // Null counts as empty and fails; surrounding spaces are ignored and a sign is
                // accepted, but decimals and values beyond the range of long fail, e.g. " 42 "
                // passes and "4.2" fails.
                return long.TryParse((text ?? "").Trim(), out value);
            }

            public static bool EmailValidation(string text)
            {
                return Regex.IsMatch((text ?? "").Trim(), @"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");
            }

            public static bool EmailValidation(Control ctrl)
            {
                return Check(ctrl, EmailValidation(ctrl.Text), "Invalid Email");
            }

            public static bool PhoneValidation(Control ctrl)
            {
                // Counts digits only, so "(123) 456-7890" passes while an 11-digit number with a
                // leading 1 fails.
                return Check(ctrl, Digits(ctrl.Text).Length == 10, "Invalid Phone Number");
            }

            public static bool ZipValidation(Control ctrl)
            {
                int length = Digits(ctrl.Text).Length;
                // Five or nine digits pass, e.g. "12345" or "12345-6789"; six or eight fail.
                return Check(ctrl, length == 5 || length == 9, "Invalid Zip Code");
            }

            public static bool PasswordValidation(Control ctrl)
            {
                // Counts trimmed characters; a whitespace-only field has no letters or digits, so
                // Check lets it pass as empty.
                return Check(ctrl, ctrl.Text.Trim().Length >= 4, "Password must have at least 4 characters");
            }

            static string Digits(string text)
            {
                return Regex.Replace(text ?? "", "[^0-9]", "");
            }

            /// <summary>An empty field passes; a wrong one is told and gets the focus back.</summary>
            static bool Check(Control ctrl, bool valid, string message)
            {
                // A field whose text has no letters or digits counts as empty and passes, so a
                // mask showing only punctuation such as "(   )    -" is not reported.
                if (valid || Regex.Replace(ctrl.Text, "[^A-Za-z0-9]", "") == "")
                {
                    return true;
                }
                // The message is shown before the focus moves, so with a Hook set no box appears
                // but the focus still returns to the field.
                MsgBox(message);
                ctrl.Focus();
                return false;
            }
        }

        /// <summary>
        /// Adds nothing; the static members of v can be reached through CV as well.
        /// </summary>
        public class CV : v
        {
        }

        #endregion

        #region Messages and checks (instance)

        /// <summary>
        /// These instance forms only forward to v, so Hook and Caption apply to them too.
        /// </summary>
        public DialogResult MsgBox(string text)
        {
            return v.MsgBox(text);
        }

        public DialogResult MsgBoxWarningYesNo(string text)
        {
            return v.MsgBoxWarningYesNo(text);
        }

        public DialogResult MsgBoxDelete()
        {
            return v.MsgBoxDelete();
        }

        public bool EmailValidation(Control ctrl)
        {
            return v.EmailValidation(ctrl);
        }

        public bool PhoneValidation(Control ctrl)
        {
            return v.PhoneValidation(ctrl);
        }

        public bool ZipValidation(Control ctrl)
        {
            return v.ZipValidation(ctrl);
        }

        public bool PasswordValidation(Control ctrl)
        {
            return v.PasswordValidation(ctrl);
        }

        /// <summary>A BIN is six digits.</summary>
        public bool BinValidation(Control ctrl)
        {
            // Unlike the checks above, this shows no message, leaves the focus where it is and
            // fails on an empty field; "123456" passes and "12345" fails.
            return Regex.IsMatch(ctrl.Text.Trim(), "^[0-9]{6}$");
        }

        /// <summary>A card id is letters and digits.</summary>
        public bool CardValidation(Control ctrl)
        {
            // Also silent: an empty field fails, and so does any space, dash or other symbol
            // inside the text.
            return Regex.IsMatch(ctrl.Text.Trim(), "^[A-Za-z0-9]+$");
        }

        #endregion
    }
}
