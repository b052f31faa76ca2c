using System.IO;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace GallaRel.Tests
{
    public class OfflineTests
    {
        [Theory]
        [InlineData("fileActivationRadio", "Activation ID", "activate")]
        [InlineData("fileRepairRadio", "Fulfillment ID", "repair")]
        [InlineData("fileReturnRadio", "Fulfillment ID", "return")]
        public void GenerateRequestFileWritesTheOperationAndId(string radio, string label, string operation)
        {
            // Deleting the file first means the XML loaded below can only have been written in
            // this run. File.Delete does nothing when the file is absent.
            string file = Path.Combine(Path.GetTempPath(), "gallarel request.xml");
            File.Delete(file);
            using (Form2 form = Tool.Start("2"))
            {
                // Repair is checked before the radio under test, so even the Activation case must
                // switch the label back from Fulfillment ID rather than keep its starting text.
                Tool.Find<RadioButton>(form, "fileRepairRadio").Checked = true;
                Tool.Find<RadioButton>(form, radio).Checked = true;
                Assert.Equal(label, Tool.Find<Label>(form, "lbIDOffline").Text);
                Tool.Find<TextBox>(form, "tbOffActID").Text = "ID-0042";

                string console = Tool.Console(() => Tool.Answering(dialog => Tool.ChooseFile(dialog, file), () => Tool.Click(form, "generateFile")));

                Assert.Contains("Request file written to " + file, console);
                XElement request = XElement.Load(file);
                Assert.Equal(operation, (string)request.Attribute("operation"));
                Assert.Equal("ID-0042", (string)request.Attribute("id"));
            }
        }

        [Fact]
        public void ProcessResponseFileIsRefused()
        {
            string file = Path.Combine(Path.GetTempPath(), "gallarel response.xml");
            File.WriteAllText(file, "<response/>");
            using (Form2 form = Tool.Start())
            {
                string console = Tool.Console(() => Tool.Answering(dialog => Tool.ChooseFile(dialog, file), () => Tool.Click(form, "processFile")));
                Assert.Contains("Error: response file " + file + " refused", console);
            }
        }

        [Fact]
        public void GenerateWithAnEmptyIdAsksForOne()
        {
            using (Form2 form = Tool.Start())
            {
                Tool.Click(form, "generateFile");
                Assert.Contains("Enter valid Activation ID.", Tool.Find<RichTextBox>(form, "status").Text);
            }
        }
    }
}
