/*
 * Encodes the text in TX_TextBox1 into TextBox5: each character is placed in the shared field YYY
 * and Text_TX_GET appends its code, ending with the appended '&' marker.
 */
namespace JS8_1010p
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void Button1_MouseClick(object sender, System.EventArgs e)
        {
            TextBox5.Clear();
            Button1.Enabled = false;
            var textToProcess = TX_TextBox1.Text + "&";
            // Replacing CR LF before lone LF turns each line break into one '#'; the reverse order
            // would leave a stray CR in front of every '#'.
            var replacedText = textToProcess.Replace(Microsoft.VisualBasic.Constants.vbCrLf, "#").Replace(Microsoft.VisualBasic.Constants.vbLf, "#");
            try
            {
                // The 49 + 1 + 51 steps take at most 101 characters; when shorter text runs out,
                // Substring throws and the catch ends the loop quietly.
                for (var index = 0; index < 49; index++)
                {
                    YYY = replacedText.Substring(0, 1);
                    replacedText = replacedText.Remove(0, 1);
                    Text_TX_GET();
                }

                YYY = replacedText.Substring(0, 1);
                replacedText = replacedText.Remove(0, 1);
                Text_TX_GET();

                for (var index = 0; index < 51; index++)
                {
                    YYY = replacedText.Substring(0, 1);
                    replacedText = replacedText.Remove(0, 1);
                    Text_TX_GET();
                }
            }
            catch (System.Exception exception)
            {
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
        }
    }
}
