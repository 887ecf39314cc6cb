/*
 * Builds a shelf label from a barcode, an item description and a price, shows it in a preview
 * panel, and sends it to a printer library. The constructor localises the captions, reads the
 * three scan trigger key codes and opens the imager; the form's Closing handler closes it again.
 * When a trigger key reaches KeyDown, a blocking decode fills the barcode box. Each text box
 * copies its text into the matching preview label. The print button opens the printer, prints the
 * preview panel's window, optionally a barcode, then trailing blank lines, and closes the printer.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;


namespace ShelfLabelCreator
{
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Matches the callback shape handed to IMGWaitForDecode through a function pointer: no
        /// arguments, an int result.
        /// </summary>
        private delegate int KeyStateDelegate();  
        
        private const Int32 SystemLibrarySuccess = -1;   // System Libray Success Code
        private const Int32 ImagerTimeout = 10000;        // Imager Timeout
        private const Int32 BufferSize = 255;            // Default Buffer Size
        /// <summary>
        /// Key codes filled by GetDefaultKey in the constructor, or -1 when that lookup failed;
        /// static because the static OnKeyState reads them.
        /// </summary>
        static private Int32 TriggerLeft;                // Scan Key1
        static private Int32 TriggerRight;               // Scan Key2
        static private Int32 TriggerCenter;              // Scan Key3
        /// <summary>
        /// Kept in a field so the delegate stays referenced while native code holds the function
        /// pointer made from it in MainForm_KeyDown.
        /// </summary>
        KeyStateDelegate keyStateDelegate = new KeyStateDelegate(OnKeyState);
        
        /// <summary>
        /// Trigger Key State
        /// </summary>
        public static int OnKeyState()
        {
            // GetAsyncKeyState sets the high bit of its short result while a key is down, which
            // makes the value negative; so any held trigger yields 1 and none yields 0.
            if ((NativeMethods.GetAsyncKeyState(TriggerLeft) < 0) ||
                (NativeMethods.GetAsyncKeyState(TriggerRight) < 0) ||
                (NativeMethods.GetAsyncKeyState(TriggerCenter) < 0)
               )
            {
                return 1;
            }
            return 0;
        }
        
        /// <summary>
        /// default ctor
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Set before the caption lookups below so Resources reads its strings for the current
            // culture.
            Resources.Culture = System.Globalization.CultureInfo.CurrentCulture;

            button_create_shelflabel.Text = Resources.Button_Print;
            button_new.Text = Resources.Button_Clear;
            label_barcode.Text = Resources.Label_Barcode;
            label_item.Text = Resources.Label_Item;
            label_price.Text = Resources.Label_Price;
            label_shelflabel.Text = Resources.Label_Tag;
            checkBox_enable_barcode.Text = Resources.Checkbox_Barcode;
            
            int pmodelId = 0;
            int pmodelExt = 0;
            int pcety = 0;

            // The menu doesn't be visible in model 19xx
            if (Calib.SystemLibNet.Api.SysGetModelName(ref pmodelId, ref pmodelExt, ref pcety) != 0)
                if (pmodelId == 19)
                        this.Menu = null;

            // Must run before OpenImager and any decode, since OnKeyState and MainForm_KeyDown
            // compare against these fields.
            TriggerLeft = GetDefaultKey(0);
            TriggerRight = GetDefaultKey(1);
            TriggerCenter = GetDefaultKey(33);

            // The check box starts checked, so the preview shows the picture and hides the barcode
            // text, matching checkBox_enable_barcode_CheckStateChanged.
            lbl_barcode.Visible = false;

            lbl_date.Text = DateTime.Now.ToShortDateString();
               
            OpenImager();
       
        }
        /// <summary>
        /// Releases the imager when the form closes, undoing OpenImager from the constructor.
        /// </summary>
        private void MainForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            CloseImager();
        }
        private void MainForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {


            // The form sees these keys before the focused control because KeyPreview is set in
            // InitializeComponent.
            if (e.KeyValue == TriggerLeft ||
                e.KeyValue == TriggerRight ||
                e.KeyValue == TriggerCenter)
            {

                // A trigger whose code lookup failed holds -1; this test keeps a key value of -1
                // from starting a decode.
                if (e.KeyValue != -1)
                {
                    Int32 Result;

                    // The strings are sized with spaces before the call: 255 for the data, 2, 3
                    // and 3 for the code id, length and options; Trim below strips the spaces left
                    // around the decoded text.
                    string  Data = new String(' ', BufferSize);
                    string  CodeId = new String(' ', 2);
                    string  CodeLength = new String(' ', 3);
                    string  CodeOptions = new String(' ', 3);
                    Int32 BytesRead = 0;
                 
                    // Blocks for up to ImagerTimeout; OnKeyState goes in as a callback that
                    // reports whether a trigger is held.
                    Result = Calib.IMGLibNet.Api.IMGWaitForDecode(ImagerTimeout, Data, CodeId, CodeLength, CodeOptions, ref BytesRead, Marshal.GetFunctionPointerForDelegate(keyStateDelegate));
                    
                    // Only a zero result with data changes the box; any other result or an empty
                    // read leaves the previous barcode in place.
                    if (Result == 0 && BytesRead > 0)
                    {
                        textBox_barcode.Text = Data.Trim();                     
                    }

                
                    // Takes every queued keyboard message (WM_KEYFIRST to WM_KEYLAST) off the
                    // queue with PM_REMOVE, so keys pressed while the decode blocked are discarded
                    // instead of reaching KeyDown afterwards; the loop body is empty because each
                    // PeekMessage call removes one message.
                    NativeMethods.MSG wm = new NativeMethods.MSG();

                    do
                    {

                    } while (NativeMethods.PeekMessage(wm, IntPtr.Zero, NativeMethods.WM_KEYFIRST, 
                        NativeMethods.WM_KEYLAST, NativeMethods.PM_REMOVE) != 0);
                   
                }
              
            }
        }
        /// <summary>
        /// Clears all inputs and preview labels and stamps the current date again for a fresh
        /// label.
        /// </summary>
        private void button_new_Click(object sender, System.EventArgs e)
        {
            textBox_barcode.Text = "";
            lbl_barcode.Text = "";
            textBox_item.Text = "";
            lbl_item.Text = "";
            textBox_price.Text = "";
            lbl_price.Text = "";
            lbl_date.Text = DateTime.Now.ToShortDateString();
        }

        /// <summary>
        /// Shows either the barcode picture or the plain barcode text in the preview, never both.
        /// </summary>
        private void checkBox_enable_barcode_CheckStateChanged(object sender, System.EventArgs e)
        {
            if (checkBox_enable_barcode.Checked) 
            {
                pictureBox_barcode.Visible = true;
                lbl_barcode.Visible = false;
            }
            else
            {
                pictureBox_barcode.Visible = false;
                lbl_barcode.Visible = true;
            }
        }

        /// <summary>
        /// Each TextChanged handler copies its box into the preview label, so typing or a scan
        /// updates the preview at once.
        /// </summary>
        private void textBox_barcode_TextChanged(object sender, System.EventArgs e)
        {
            lbl_barcode.Text = textBox_barcode.Text;
        }

        private void textBox_item_TextChanged(object sender, System.EventArgs e)
        {
            lbl_item.Text = textBox_item.Text;
        }

        private void textBox_price_TextChanged(object sender, System.EventArgs e)
        {
            lbl_price.Text = textBox_price.Text;
        }

        private void button_create_shelflabel_Click(object sender, System.EventArgs e)
        {
            // Left-pads with zeros to 13 characters, e.g. "12345" becomes "0000000012345"; an
            // empty box gives 13 zeros and longer input stays unchanged.
            string barcode = textBox_barcode.Text.PadLeft(13, '0');
            // The preview panel's window is what PRNPrintWindow renders.
            IntPtr wnd = panel_shelflabel.Handle;
            
            // Each step reports a nonzero result in a message box, but the remaining steps still
            // run, ending with PRNClose.
            if (Calib.PrinterLibNet.Api.PRNOpen() != 0) 
                MessageBox.Show("PRN OPEN FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            if (Calib.PrinterLibNet.Api.PRNPrintWindow(wnd) != 0)
                MessageBox.Show("PRN SELF PRINT FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            
            if (checkBox_enable_barcode.Checked) 
             {
                pictureBox_barcode.Visible = true;
                // Sends the padded barcode with its length; the other arguments are fixed values
                // passed straight to the library.
                if (Calib.PrinterLibNet.Api.PRNBarcodeOut(0, 10, 1, 1, 65535, 0, barcode.Length, barcode) != 0)
                    MessageBox.Show("PRN BARCODE PRINT FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
             }
            
            // Four newlines feed blank lines after the label before the printer is closed.
            Calib.PrinterLibNet.Api.PRNTextOut(1, "\n");
            Calib.PrinterLibNet.Api.PRNTextOut(1, "\n");
            Calib.PrinterLibNet.Api.PRNTextOut(1, "\n");
            Calib.PrinterLibNet.Api.PRNTextOut(1, "\n");
            
            if (Calib.PrinterLibNet.Api.PRNClose() != 0)
                MessageBox.Show("PRN ClOSE FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }
        /// <summary>
        /// Reads the current EAN13 settings and writes them back with only the first flag forced to
        /// true. If the read fails, its code is returned and nothing is written; otherwise the
        /// write's code is returned, 0 meaning success.
        /// </summary>
        private int MakeParticularSettings()
        {
            int ret;

            bool isReduced    = false;     // is reduced
            bool validationEnabled = false;    // is validation enabled
            bool transEnabled = false;
            bool checkEnabled = false;
            bool addOnEnabled = false;
            bool missCodeDisabled = false;
        
            ret = Calib.IMGLibNet.Api.IMGGetEAN13(ref isReduced, ref validationEnabled, ref transEnabled, ref checkEnabled, ref addOnEnabled, ref missCodeDisabled);

            if (ret == 0)
                ret = Calib.IMGLibNet.Api.IMGSetEAN13(true, validationEnabled, transEnabled, checkEnabled, addOnEnabled, missCodeDisabled);

            return ret;
        }
        
        /// <summary>
        /// Returns the low byte of the first code the library reports for keyId, e.g. 0x1234 masks
        /// to 0x34, or -1 when the call does not return SystemLibrarySuccess.
        /// </summary>
        private Int32 GetDefaultKey(Int32 keyId)
        {
            Int32 KeyCode = -1;
            Int32[] pKeyCode = new Int32[16];
            
            if (Calib.SystemLibNet.Api.SysGetDefaultKey(keyId, pKeyCode) == SystemLibrarySuccess)
                KeyCode = pKeyCode[0] & 0x00ff;
                
            return KeyCode;
        }
        /// <summary>
        /// Returns the name the library writes into a 256-char buffer with trailing nulls removed,
        /// or an empty string when the call fails.
        /// </summary>
        private String GetIniFilePath()
        {
            Int32 writtenBytes;
            Char[]  pBuf = new Char[256];
            String strIniFile = "";

            writtenBytes = Calib.SystemLibNet.Api.SysGetSystemName(16, pBuf);
      
            if (writtenBytes == SystemLibrarySuccess)
            {
                strIniFile = new String(pBuf);
                strIniFile = strIniFile.TrimEnd(new char[] {'\0'});   // trim null characters
            }

            return strIniFile;
        }
        private void OpenImager()
        {
            // Order is init, optional config file, EAN13 settings, connect; a failing step shows a
            // message and the next step still runs.
            if (Calib.IMGLibNet.Api.IMGInit() != 0)
                MessageBox.Show("IMAGER INIT FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
         
            String strIniFile = GetIniFilePath();
            
            // An empty path from GetIniFilePath makes File.Exists false, so no config file is
            // loaded.
            if (System.IO.File.Exists(strIniFile))
                Calib.IMGLibNet.Api.IMGLoadConfigFile(strIniFile);

            
            if (MakeParticularSettings() != 0)
                MessageBox.Show("IMAGER SETTINGS FAILURE","STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
         
            if (Calib.IMGLibNet.Api.IMGConnect() != 0)
                MessageBox.Show("IMAGER CONNECT FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

        }

        /// <summary>
        /// Disconnects before deinitialising, the reverse of the order in OpenImager.
        /// </summary>
        private void CloseImager()
        {
            if (Calib.IMGLibNet.Api.IMGDisconnect() != 0)
                MessageBox.Show("IMAGER DISCONNECT FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            if (Calib.IMGLibNet.Api.IMGDeinit() != 0)
                MessageBox.Show("IMAGER DEINIT FAILURE", "STATUS", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Maps a two-character code id, a letter followed by a space, to a symbology name; case
        /// matters, so "d " is EAN13 and "D " is EAN8, and any other id gives "Unknown Symbol".
        /// </summary>
        private string GetType (string pCodeID)
        {
            string codeTypeName = "";

            switch (pCodeID)
            {
                case "A ":
                    codeTypeName = "Australian Postal"; break;

                case "z ":
                    codeTypeName = "Aztec"; break;

                case "B ":
                    codeTypeName = "British Postal"; break;

                case "C ":
                    codeTypeName = "Canadian Postal"; break;

                case "a ":
                    codeTypeName = "Codabar"; break;

                case "q ":
                    codeTypeName = "Codablock F"; break;

                case "h ":
                    codeTypeName = "Code 11"; break;

                case "j ":
                    codeTypeName = "Code 128 or ISBT"; break;

                case "b ":
                    codeTypeName = "Code 39"; break;

                case "l ":
                    codeTypeName = "Code 49 or EAN 128"; break;

                case "i ":
                    codeTypeName = "Code 93"; break;

                case "y ":
                    codeTypeName = "RSS or UCC/EAN Composite"; break;

                case "w ":
                    codeTypeName = "DataMatrix"; break;

                case "K ":
                    codeTypeName = "Dutch Postal"; break;

                case "d ":
                    codeTypeName = "EAN13"; break;

                case "D ":
                    codeTypeName = "EAN8"; break;

                case "f ":
                    codeTypeName = "IATA 2of5"; break;

                case "e ":
                    codeTypeName = "ITF(Interleaved 2of5)"; break;

                case "J ":
                    codeTypeName = "Japanese Postal"; break;

                case "x ":
                    codeTypeName = "Maxicode"; break;

                case "R ":
                    codeTypeName = "MicroPDF"; break;

                case "g ":
                    codeTypeName = "MSI"; break;

                case "r ":
                    codeTypeName = "PDF417"; break;

                case "L ":
                    codeTypeName = "Planet Code"; break;

                case "P ":
                    codeTypeName = "Postnet"; break;

                case "O ":
                    codeTypeName = "OCR"; break;

                case "s ":
                    codeTypeName = "QR"; break;

                case "T ":
                    codeTypeName = "TLC39"; break;

                case "c ":
                    codeTypeName = "UPC Version A"; break;

                case "E ":
                    codeTypeName = "UPC Version E0,E1"; break;

                default:
                    codeTypeName = "Unknown Symbol"; break;
            }

            return codeTypeName;
        }

    /// <summary>
    /// Native coredll.dll entry points and constants used by the trigger polling and message
    /// draining in MainForm.
    /// </summary>
    internal sealed class NativeMethods
    {
        [DllImport("coredll.dll", EntryPoint = "GetAsyncKeyState")]
        internal static extern short GetAsyncKeyState(int vKey);
        internal const int WM_KEYFIRST = 0x0100;
        internal const int WM_KEYLAST = 0x0108;

        /// <summary>
        /// Returns nonzero while a matching message was found; with PM_REMOVE it also takes that
        /// message off the queue.
        /// </summary>
        [DllImport("coredll.dll", EntryPoint = "PeekMessage")]
        internal static extern int PeekMessage(
        MSG lpMsg,  // message information
            IntPtr hWnd,  // window handle
        int wMsgFilterMin,  // first message
        int wMsgFilterMax,  // last message
        int wRemoveMsg); // removal flags
        internal const int PM_REMOVE = 0x0001;

        /// <summary>
        /// Private so this holder of static members is never instantiated.
        /// </summary>
        private NativeMethods()
        {
        }

        /// <summary>
        /// Sequential layout so the fields line up with the native MSG structure; as a class it is
        /// marshalled by reference into PeekMessage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal class MSG
        {

            IntPtr hwnd;
            int message;
            IntPtr wParam;
            IntPtr lParam;

            int time;
            /// <summary>
            /// pt holds the message's point as two ints, marshalled inline.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst=2)]
            int[] pt;
            
            internal MSG()
            {
                hwnd = IntPtr.Zero;
                message = 0;
                wParam = IntPtr.Zero;
                lParam = IntPtr.Zero;
                time = 0;
                pt = new int[2];
            }

            internal int Message { get { return message; } }
            internal int Time { get { return time; } }
        }
    }
 #region Windows Form Designer generated code
        /// <summary>
        /// Container for designer components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.CheckBox checkBox_enable_barcode;
        private System.Windows.Forms.Button button_create_shelflabel;
        private System.Windows.Forms.Panel panel_shelflabel;
        private System.Windows.Forms.TextBox textBox_barcode;
        private System.Windows.Forms.TextBox textBox_price;
        private System.Windows.Forms.TextBox textBox_item;
        private System.Windows.Forms.Panel panel_barcode;
        private System.Windows.Forms.Button button_new;
        private System.Windows.Forms.PictureBox pictureBox_barcode;
        private System.Windows.Forms.Label label_barcode;
        private System.Windows.Forms.Label label_item;
        private System.Windows.Forms.Label label_price;
        private System.Windows.Forms.Label lbl_barcode;
        private System.Windows.Forms.Label lbl_price;
        private System.Windows.Forms.Label lbl_item;
        private System.Windows.Forms.Label lbl_date;
        private System.Windows.Forms.Label label_shelflabel;
        private System.Windows.Forms.MainMenu mainMenu1; // Main Menu       

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.checkBox_enable_barcode = new System.Windows.Forms.CheckBox();
            this.button_create_shelflabel = new System.Windows.Forms.Button();
            this.panel_shelflabel = new System.Windows.Forms.Panel();
            this.lbl_date = new System.Windows.Forms.Label();
            this.lbl_barcode = new System.Windows.Forms.Label();
            this.lbl_price = new System.Windows.Forms.Label();
            this.lbl_item = new System.Windows.Forms.Label();
            this.textBox_barcode = new System.Windows.Forms.TextBox();
            this.textBox_price = new System.Windows.Forms.TextBox();
            this.textBox_item = new System.Windows.Forms.TextBox();
            this.panel_barcode = new System.Windows.Forms.Panel();
            this.pictureBox_barcode = new System.Windows.Forms.PictureBox();
            this.button_new = new System.Windows.Forms.Button();
            this.label_barcode = new System.Windows.Forms.Label();
            this.label_item = new System.Windows.Forms.Label();
            this.label_price = new System.Windows.Forms.Label();
            this.label_shelflabel = new System.Windows.Forms.Label();
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel_shelflabel.SuspendLayout();
            this.panel_barcode.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_enable_barcode
            // 
            this.checkBox_enable_barcode.Checked = true;
            this.checkBox_enable_barcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_enable_barcode.Location = new System.Drawing.Point(9, 210);
            this.checkBox_enable_barcode.Name = "checkBox_enable_barcode";
            this.checkBox_enable_barcode.Size = new System.Drawing.Size(212, 20);
            this.checkBox_enable_barcode.TabIndex = 5;
            this.checkBox_enable_barcode.Text = "Print with Barcode";
            this.checkBox_enable_barcode.CheckStateChanged += new System.EventHandler(this.checkBox_enable_barcode_CheckStateChanged);
            // 
            // button_create_shelflabel
            // 
            this.button_create_shelflabel.Location = new System.Drawing.Point(8, 230);
            this.button_create_shelflabel.Name = "button_create_shelflabel";
            this.button_create_shelflabel.Size = new System.Drawing.Size(100, 28);
            this.button_create_shelflabel.TabIndex = 4;
            this.button_create_shelflabel.Text = "Create label";
            this.button_create_shelflabel.Click += new System.EventHandler(this.button_create_shelflabel_Click);
            // 
            // panel_shelflabel
            // 
            this.panel_shelflabel.BackColor = System.Drawing.SystemColors.Window;
            this.panel_shelflabel.Controls.Add(this.lbl_date);
            this.panel_shelflabel.Controls.Add(this.lbl_barcode);
            this.panel_shelflabel.Controls.Add(this.lbl_price);
            this.panel_shelflabel.Controls.Add(this.lbl_item);
            this.panel_shelflabel.Location = new System.Drawing.Point(9, 131);
            this.panel_shelflabel.Name = "panel_shelflabel";
            this.panel_shelflabel.Size = new System.Drawing.Size(213, 49);
            // 
            // lbl_date
            // 
            this.lbl_date.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular);
            this.lbl_date.Location = new System.Drawing.Point(164, 31);
            this.lbl_date.Name = "lbl_date";
            this.lbl_date.Size = new System.Drawing.Size(49, 20);
            this.lbl_date.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl_barcode
            // 
            this.lbl_barcode.Location = new System.Drawing.Point(0, 29);
            this.lbl_barcode.Name = "lbl_barcode";
            this.lbl_barcode.Size = new System.Drawing.Size(213, 20);
            this.lbl_barcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lbl_price
            // 
            this.lbl_price.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_price.Location = new System.Drawing.Point(-1, 16);
            this.lbl_price.Name = "lbl_price";
            this.lbl_price.Size = new System.Drawing.Size(213, 20);
            // 
            // lbl_item
            // 
            this.lbl_item.Location = new System.Drawing.Point(0, 2);
            this.lbl_item.Name = "lbl_item";
            this.lbl_item.Size = new System.Drawing.Size(210, 20);
            // 
            // textBox_barcode
            // 
            this.textBox_barcode.Location = new System.Drawing.Point(9, 17);
            this.textBox_barcode.Name = "textBox_barcode";
            this.textBox_barcode.Size = new System.Drawing.Size(213, 23);
            this.textBox_barcode.TabIndex = 1;
            this.textBox_barcode.TextChanged += new System.EventHandler(this.textBox_barcode_TextChanged);
            // 
            // textBox_price
            // 
            this.textBox_price.Location = new System.Drawing.Point(9, 93);
            this.textBox_price.Name = "textBox_price";
            this.textBox_price.Size = new System.Drawing.Size(213, 23);
            this.textBox_price.TabIndex = 3;
            this.textBox_price.TextChanged += new System.EventHandler(this.textBox_price_TextChanged);
            // 
            // textBox_item
            // 
            this.textBox_item.Location = new System.Drawing.Point(9, 55);
            this.textBox_item.Name = "textBox_item";
            this.textBox_item.Size = new System.Drawing.Size(213, 23);
            this.textBox_item.TabIndex = 2;
            this.textBox_item.TextChanged += new System.EventHandler(this.textBox_item_TextChanged);
            // 
            // panel_barcode
            // 
            this.panel_barcode.BackColor = System.Drawing.SystemColors.Window;
            this.panel_barcode.Controls.Add(this.pictureBox_barcode);
            this.panel_barcode.Location = new System.Drawing.Point(9, 180);
            this.panel_barcode.Name = "panel_barcode";
            this.panel_barcode.Size = new System.Drawing.Size(213, 22);
            // 
            // pictureBox_barcode
            // 
            this.pictureBox_barcode.BackColor = System.Drawing.Color.White;
            this.pictureBox_barcode.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_barcode.Image")));
            this.pictureBox_barcode.Location = new System.Drawing.Point(53, -59);
            this.pictureBox_barcode.Name = "pictureBox_barcode";
            this.pictureBox_barcode.Size = new System.Drawing.Size(105, 119);
            this.pictureBox_barcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // button_new
            // 
            this.button_new.Location = new System.Drawing.Point(121, 230);
            this.button_new.Name = "button_new";
            this.button_new.Size = new System.Drawing.Size(100, 28);
            this.button_new.TabIndex = 5;
            this.button_new.Text = "New label";
            this.button_new.Click += new System.EventHandler(this.button_new_Click);
            // 
            // label_barcode
            // 
            this.label_barcode.Location = new System.Drawing.Point(9, 2);
            this.label_barcode.Name = "label_barcode";
            this.label_barcode.Size = new System.Drawing.Size(213, 20);
            this.label_barcode.Text = "Barcode:";
            // 
            // label_item
            // 
            this.label_item.Location = new System.Drawing.Point(8, 40);
            this.label_item.Name = "label_item";
            this.label_item.Size = new System.Drawing.Size(213, 20);
            this.label_item.Text = "Item description:";
            // 
            // label_price
            // 
            this.label_price.Location = new System.Drawing.Point(9, 78);
            this.label_price.Name = "label_price";
            this.label_price.Size = new System.Drawing.Size(100, 20);
            this.label_price.Text = "Price:";
            // 
            // label_shelflabel
            // 
            this.label_shelflabel.Location = new System.Drawing.Point(9, 116);
            this.label_shelflabel.Name = "label_shelflabel";
            this.label_shelflabel.Size = new System.Drawing.Size(115, 20);
            this.label_shelflabel.Text = "Shelflabel preview:";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(238, 270);
            this.Controls.Add(this.panel_barcode);
            this.Controls.Add(this.panel_shelflabel);
            this.Controls.Add(this.textBox_price);
            this.Controls.Add(this.label_price);
            this.Controls.Add(this.textBox_item);
            this.Controls.Add(this.label_item);
            this.Controls.Add(this.textBox_barcode);
            this.Controls.Add(this.label_barcode);
            this.Controls.Add(this.button_new);
            this.Controls.Add(this.button_create_shelflabel);
            this.Controls.Add(this.checkBox_enable_barcode);
            this.Controls.Add(this.label_shelflabel);
            this.KeyPreview = true;
            this.Menu = this.mainMenu1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Text = "ShelfLabelCreator";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MainForm_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.panel_shelflabel.ResumeLayout(false);
            this.panel_barcode.ResumeLayout(false);
            this.ResumeLayout(false);

        }
 #endregion
 }
}
