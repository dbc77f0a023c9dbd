using System.Windows.Forms;

namespace SourceGrid2.Cells.Real
{
    /// <summary>
    /// Show the clear text as * character the same size of clear text
    /// </summary>
    public class PasswordCell : Cell
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pwd">clear text</param>
        public PasswordCell(string pwd)
        {
            // The editor model must be set before the value so that the value is stored through
            // the string editor.
            DataModel = new EditorPassword();
            Value = pwd;
        }

        /// <summary>
        /// Custom editor for password
        /// </summary>
        public class EditorPassword : DataModels.EditorTextBox
        {
            /// <summary>
            /// Default constructor
            /// </summary>
            public EditorPassword():base(typeof(string))
            {
            }

            /// <summary>
            /// Set the password char on the attached editor control
            /// </summary>
            protected override void OnEditorAttached(ControlEventArgs e)
            {
                // The base attaches the control first. The mask is then set on it, which assumes
                // the editor control is a TextBox.
                base.OnEditorAttached(e);
                ((TextBox)e.Control).PasswordChar = '*';
            }
        }

        /// <summary>
        /// Return a * for any chars of the current value
        /// </summary>
        public override string DisplayText
        {
            get
            {
                // A null or non-string value shows as empty text, so no asterisks appear for a
                // missing password. A string of length 5 shows "*****".
                if (Value is string)
                    return new string('*', ((string)Value).Length);
                else
                    return "";
            }
        }
    }
}
