/*
 * A confirmation dialog showing a message and an editable text box, with three subclasses that
 * differ only in which setter, if any, seeds the box. The shared CommonFunctions.intMessageResult
 * starts as No and becomes Yes only through the Yes button. That button then passes the trimmed
 * box text to delPassDatas and closes the dialog.
 */
using System.Windows;
using System.Windows.Controls;

namespace Evtaren.G8CLS.ClientLibrary
{
    /// <summary>
    /// Confirmation with a text value (price book, customer, transfer-in warehouse), as GSConfirmMessage
    /// with its date: Yes hands the value to delPassDatas and answers Yes through intMessageResult.
    /// </summary>
    public class GSConfirmTextMessage : GsDialog
    {
        public delegate void PassDatas(string stringValue);
        public PassDatas delPassDatas;
        protected string stringValue;
        readonly TextBox objTextBox;

        public GSConfirmTextMessage(string stringMessage) : base("Confirm", null)
        {
            // This is set before any button exists, so a dialog closed with No, or closed any
            // other way, leaves No as the answer.
            CommonFunctions.intMessageResult = (int)MessageBoxResult.No;
            AddText(stringMessage, true);
            objTextBox = AddText("", false);
            AddButton("Yes", (s, e) =>
            {
                // The result is set before the delegate runs, so a handler that reads
                // intMessageResult already sees Yes.
                CommonFunctions.intMessageResult = (int)MessageBoxResult.Yes;
                // The text goes out only when a handler is attached, and it is trimmed first.
                if (delPassDatas != null) delPassDatas(objTextBox.Text.Trim());
                Close();
            });
            AddButton("No", (s, e) => Close());
        }

        /// <summary>
        /// A null seed shows as an empty box.
        /// </summary>
        protected override void Fill() { objTextBox.Text = stringValue ?? ""; }
    }

    public class GSConfirmContractMessage : GSConfirmTextMessage
    {
        public GSConfirmContractMessage(string stringMessage) : base(stringMessage) { }
        public string _StringUserPriceBookID { set { stringValue = value; } }
    }

    public class GSConfirmSOQtnMessage : GSConfirmTextMessage
    {
        public GSConfirmSOQtnMessage(string stringMessage) : base(stringMessage) { }
        public string _StringUserCustomer { set { stringValue = value; } }
    }

    public class GSConfirmTransferINMessage : GSConfirmTextMessage
    {
        public GSConfirmTransferINMessage(string stringMessage) : base(stringMessage) { }
    }
}
