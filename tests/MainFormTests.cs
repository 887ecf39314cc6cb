/*
 * Each test runs MainForm on a fresh, empty terminal folder. SetUp points the stubs' Terminal.Dir
 * at that folder. Tests then seed scans.txt, send trigger keys through the focused text box's
 * WndProc, and read back the label-N.png and label-N.txt files that the printer stub writes. The
 * imager stub keeps its state in static fields that outlive each test, so every open form has to
 * be closed before the next test opens one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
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
        private const int WM_KEYDOWN = 0x0100;
        private string terminalDir;
        private MainForm form;

        [SetUp]
        public void SetUp()
        {
            // A random folder name gives each test an empty folder, so the printer stub's PRNClose
            // numbering starts again at label-1.
            terminalDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(terminalDir);
            // Terminal.Dir reads this variable on every call, so scans.txt, imager.ini and the
            // label files all resolve into this test's folder.
            Environment.SetEnvironmentVariable("TERMINAL_DIR", terminalDir);
            // Setting the variable to null removes it, so SysGetModelName fails to parse and
            // returns 0 unless a test sets a model.
            Environment.SetEnvironmentVariable("TERMINAL_MODEL", null);
        }

        [TearDown]
        public void TearDown()
        {
            // Closing the form runs its shutdown code on the static imager stub before the next
            // test. ClosingReleasesImager clears the field so a closed form is not closed again.
            if (form != null)
                form.Close();
            Directory.Delete(terminalDir, true);
        }

        private MainForm Open()
        {
            form = new MainForm();
            form.Show();
            // DoEvents handles pending window messages so the form is shown before controls are
            // read or captured.
            Application.DoEvents();
            return form;
        }

        private T Find<T>(string name) where T : Control
        {
            // Searching all children finds controls nested in panels. If no control has the name,
            // indexing [0] throws, so a wrong name fails the test.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void TypeLabel()
        {
            Find<TextBox>("textBox_barcode").Text = "12345";
            Find<TextBox>("textBox_item").Text = "Milk";
            Find<TextBox>("textBox_price").Text = "0.99";
        }

        /// <summary>
        /// A key press as it reaches the focused text box, which hands it to the form first since
        /// the form has KeyPreview.
        /// </summary>
        private void Press(Keys key)
        {
            TextBox focused = Find<TextBox>("textBox_barcode");
            // For WM_KEYDOWN, wParam holds the virtual key code, and the Keys values for F1 to F4
            // equal those codes.
            Message keyDown = Message.Create(focused.Handle, WM_KEYDOWN, (IntPtr)key, IntPtr.Zero);
            // WndProc is protected, so it is reached by reflection.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, new object[] { keyDown });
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

            // IMGInit resets the stub's EAN-13 flags to all false, so reduced being true shows
            // that IMGSetEAN13 was called after init.
            bool reduced = false, validation = false, transmit = false, check = false, addOn = false, missCode = false;
            Calib.IMGLibNet.Api.IMGGetEAN13(ref reduced, ref validation, ref transmit, ref check, ref addOn, ref missCode);
            Assert.IsTrue(reduced);
        }

        [Test]
        public void TriggerKeyScansOneCodeAPress()
        {
            // TakeScan removes the first line of scans.txt on each read, so the two codes are
            // consumed one per trigger press.
            File.WriteAllLines(Path.Combine(terminalDir, "scans.txt"), new string[] { "12345", "4006381333931" });
            Open();
            TextBox barcode = Find<TextBox>("textBox_barcode");

            // F4 is not one of the trigger keys F1, F2 or F3 that SysGetDefaultKey returns for ids
            // 0, 1 and 33.
            Press(Keys.F4);
            Assert.AreEqual("", barcode.Text, "a key that is no trigger scans nothing");

            Press(Keys.F1);
            Assert.AreEqual("12345", barcode.Text);
            Assert.AreEqual("12345", Find<Label>("lbl_barcode").Text);

            Press(Keys.F1);
            Assert.AreEqual("4006381333931", barcode.Text);

            // scans.txt is now empty, so IMGWaitForDecode reports failure and the last code stays
            // in the box.
            Press(Keys.F1);
            Assert.AreEqual("4006381333931", barcode.Text, "no code left");
        }

        [Test]
        public void TypingFillsThePreview()
        {
            Open();
            TypeLabel();
            Assert.AreEqual("12345", Find<Label>("lbl_barcode").Text);
            Assert.AreEqual("Milk", Find<Label>("lbl_item").Text);
            Assert.AreEqual("0.99", Find<Label>("lbl_price").Text);
        }

        [Test]
        public void CheckboxShowsBarcodePictureOrText()
        {
            Open();
            CheckBox enableBarcode = Find<CheckBox>("checkBox_enable_barcode");
            PictureBox picture = Find<PictureBox>("pictureBox_barcode");
            Label text = Find<Label>("lbl_barcode");
            Assert.IsTrue(picture.Visible);
            Assert.IsFalse(text.Visible);

            // The CheckState setter raises its change events at once, so visibility can be checked
            // without pumping messages.
            enableBarcode.CheckState = CheckState.Unchecked;
            Assert.IsFalse(picture.Visible);
            Assert.IsTrue(text.Visible);
        }

        [Test]
        public void CreateLabelPrintsPreviewAndPaddedBarcode()
        {
            Open();
            TypeLabel();
            // PRNPrintWindow copies the control from the screen, so the typed preview has to be
            // painted before the click.
            Application.DoEvents();

            Find<Button>("button_create_shelflabel").PerformClick();
            // The stub sizes the bitmap from the printed control, so equal sizes show that the
            // panel was the window printed. Disposing the image unlocks the file so TearDown can
            // delete the folder.
            using (Image label = Image.FromFile(Path.Combine(terminalDir, "label-1.png")))
                Assert.AreEqual(Find<Panel>("panel_shelflabel").Size, label.Size);
            // The stub joins every barcode and text record with no separators. 12345 padded to 13
            // digits is eight zeros followed by 12345.
            Assert.AreEqual("0000000012345\n\n\n\n", File.ReadAllText(Path.Combine(terminalDir, "label-1.txt")));

            Find<CheckBox>("checkBox_enable_barcode").CheckState = CheckState.Unchecked;
            Find<Button>("button_create_shelflabel").PerformClick();
            // label-1.txt already exists, so the second job goes to label-2.txt, and it holds no
            // barcode.
            Assert.AreEqual("\n\n\n\n", File.ReadAllText(Path.Combine(terminalDir, "label-2.txt")));
        }

        [Test]
        public void NewLabelClearsFieldsAndPreview()
        {
            Open();
            TypeLabel();
            // Blanking the date shows that button_new writes the date again instead of leaving the
            // old one.
            Find<Label>("lbl_date").Text = "";

            Find<Button>("button_new").PerformClick();
            foreach (string name in new string[] { "textBox_barcode", "textBox_item", "textBox_price", "lbl_barcode", "lbl_item", "lbl_price" })
                Assert.AreEqual("", Find<Control>(name).Text, name);
            Assert.AreEqual(DateTime.Now.ToShortDateString(), Find<Label>("lbl_date").Text);
        }

        [Test]
        public void ClosingReleasesImager()
        {
            Open().Close();
            // The form is already closed, so TearDown must not close it again.
            form = null;
            // IMGInit returns 0 only from the Closed state, which requires both disconnect and
            // deinit.
            Assert.AreEqual(0, Calib.IMGLibNet.Api.IMGInit(), "imager disconnected and deinitialised");
            // This returns the static stub to Closed so later tests can initialise it.
            Calib.IMGLibNet.Api.IMGDeinit();
        }

        [Test]
        public void Model19HasNoMenu()
        {
            Environment.SetEnvironmentVariable("TERMINAL_MODEL", "19");
            Assert.IsNull(Open().Menu);
            // Open overwrites the form field and TearDown closes only the last form, so the first
            // form is closed here.
            form.Close();

            Environment.SetEnvironmentVariable("TERMINAL_MODEL", "7");
            Assert.IsNotNull(Open().Menu);
        }
    }
}
