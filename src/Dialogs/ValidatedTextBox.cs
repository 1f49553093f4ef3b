/*
 * A TextBox subclass checks its text against a pluggable delegate when the box is validated, and a
 * static class supplies parse-based checks to plug in. If the delegate returns false, the
 * Validating event is cancelled, which keeps focus in the box, and the text is selected for
 * retyping. With no delegate set, any text passes.
 */
using System;
using System.Windows.Forms;

namespace TaskFacade.Dialogs
{
    public class ValidatedTextBox : TextBox
    {
        /// <summary>
        /// Null means no check.
        /// </summary>
        public TextBoxValidator.ValidationMethod ValidationMethod;

        public ValidatedTextBox()
        {
            this.Validating += new System.ComponentModel.CancelEventHandler(ValidatedTextBox_Validating);
        }

        private void ValidatedTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (ValidationMethod!= null && ValidationMethod(Text) == false) {
                e.Cancel = true;
                SelectAll();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                // Removing a newly created delegate works because delegate removal matches by
                // target and method.
                this.Validating -= new System.ComponentModel.CancelEventHandler(ValidatedTextBox_Validating);
            }
            base.Dispose(disposing);
        }
    }

    public class TextBoxValidator
    {
        public delegate bool ValidationMethod(string text);
 
        /// <summary>
        /// Each check treats any parse exception as invalid, so null, empty and out-of-range text
        /// return false; for example, "256" fails here.
        /// </summary>
        public static bool ValidateByteValue(string text)
        {
            try {
                byte.Parse(text);
                return true;
            }
            catch { }

            return false;
        }

        public static bool ValidateIntValue(string text)
        {
            try {
                int.Parse(text);
                return true;
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Values from 0 through int.MaxValue pass. "-1" parses but fails the sign test, and
        /// "2147483648" overflows and fails.
        /// </summary>
        public static bool ValidateUnsignedIntValue(string text)
        {
            try {
                int value;

                value = int.Parse(text);
                if (value >=0)
                    return true;
            }
            catch { }

            return false;
        }

        public static bool ValidateUnsignedFloatValue(string text)
        {
            try {
                float value;

                // float.Parse uses the current culture, so the decimal separator follows the
                // device settings.
                value = float.Parse(text);
                if (value >= 0)
                    return true;
            }
            catch { }

            return false;
        }

        public static bool ValidateRectangleLTRB(string text)
        {
            string[] tuple;

            try {
                // At least four comma-separated integers are needed. "0, 0, 10, 10" passes because
                // int.Parse allows surrounding spaces, while "1,2,3" throws on the index and
                // fails. Parts after the fourth are not checked.
                tuple = text.Split(',');

                int.Parse(tuple[0]);
                int.Parse(tuple[1]);
                int.Parse(tuple[2]);
                int.Parse(tuple[3]);

                return true;
            }
            catch { }

            return false;
        }

        public TextBoxValidator()
        {
        }
    }
}
