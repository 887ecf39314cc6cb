using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace ShelfLabelCreator.Tests
{
    /// <summary>
    /// Each job through MainForm as Program makes it, with the terminal stand-ins in a fresh
    /// folder.
    /// </summary>
    [TestFixture]
    public class MainFormTests
    {
        private string terminalDir;
        private MainForm form;

        [SetUp]
        public void SetUp()
        {
            terminalDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(terminalDir);
            Environment.SetEnvironmentVariable("TERMINAL_DIR", terminalDir);
            Environment.SetEnvironmentVariable("TERMINAL_MODEL", null);
        }

        [TearDown]
        public void TearDown()
        {
            if (form != null)
                form.Close();
            Directory.Delete(terminalDir, true);
        }

        private MainForm Open()
        {
            form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        private T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        [Test]
        public void StartShowsCaptionsAndDateAndOpensImager()
        {
            Open();
            Assert.AreEqual("Create label", Find<Button>("button_create_shelflabel").Text);
            Assert.AreEqual("New label", Find<Button>("button_new").Text);
            Assert.AreEqual("Barcode:", Find<Label>("label_barcode").Text);
            Assert.AreEqual("Item description:", Find<Label>("label_item").Text);
            Assert.AreEqual("Price:", Find<Label>("label_price").Text);
            Assert.AreEqual("Shelflabel preview:", Find<Label>("label_shelflabel").Text);
            Assert.AreEqual("Print with Barcode", Find<CheckBox>("checkBox_enable_barcode").Text);
            Assert.AreEqual(DateTime.Now.ToShortDateString(), Find<Label>("lbl_date").Text);

            bool reduced = false, validation = false, transmit = false, check = false, addOn = false, missCode = false;
            Calib.IMGLibNet.Api.IMGGetEAN13(ref reduced, ref validation, ref transmit, ref check, ref addOn, ref missCode);
            Assert.IsTrue(reduced);
        }
    }
}
