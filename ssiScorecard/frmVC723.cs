/*
 * A modal Windows Forms dialog that accepts a 24-character validation code and decides whether to
 * store it. The caller fills the public fields before showing the form, and Load copies the
 * database path and request string from them. The Step 2 click uses four digits of sVCodeStr to
 * pick a row of aUDT and checks five characters of the entered code against that row. If they
 * match, it decodes six hex pairs through SendBack into a dash-separated identifier and looks for
 * it in proJPD. Only an exact match reaches UpdateValCode, which writes the code to row 1 of the
 * Access table.
 */
namespace ssiScorecard
{
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Callers must set sVCodeStr, proJPD, dbName and iChangingSeason before the form is shown,
    /// because Load and the Step 2 handler read them directly.
    /// </summary>
    public class frmVC723 : Form
    {
        private const string C_PROVIDER_NAME = "Microsoft.Jet.OleDb.4.0";
        private IContainer components;
        private TextBox txtBxValString;
        private TextBox txtBxNewValidationCode;
        private Label lblSendeMail;
        private Label lblEnterNewVC;
        private Button btnStep1;
        private Button btnStep2;
        /// <summary>
        /// The Access file path that UpdateValCode uses as Data Source; it is only assigned in
        /// Load, so it stays null until the form has loaded.
        /// </summary>
        private string FDBLocation;
        /// <summary>
        /// The accepted identifiers, each in the form "XX-XX-XX-XX-XX-XX". Step 2 succeeds only on
        /// an exact, case-sensitive match, and it needs a non-null array with non-null entries.
        /// </summary>
        public string[] proJPD;
        /// <summary>
        /// Shown read-only in txtBxValString. Characters 2–3 and 12–13 must be decimal digits,
        /// because Step 2 joins them into the four-digit number that selects the aUDT row.
        /// </summary>
        public string sVCodeStr;
        /// <summary>
        /// Assigned only when the trimmed entry is exactly 24 characters long.
        /// </summary>
        public string sNewValCode;
        public string dbName;
        /// <summary>
        /// Only changes the failure message: 1 says the application returns to the previous season;
        /// any other value says it quits.
        /// </summary>
        public int iChangingSeason;
        /// <summary>
        /// A table of 191 rows with three five-character entries each; zero-based rows 0 to 190 are
        /// valid. A code passes the first check when its derived five characters equal any entry in
        /// the selected row. Some entries appear in more than one row.
        /// </summary>
        private string[,] aUDT = new string[,] { 
            { "X2890", "X3802", "U8348" }, { "V1517", "V4709", "Y9724" }, { "U5617", "V6592", "U0444" }, { "Z3091", "W0538", "Z3404" }, { "W8388", "X7064", "V5847" }, { "X9320", "V3403", "X7475" }, { "Z5455", "U4686", "V5004" }, { "X6243", "Y1778", "Z0562" }, { "U5950", "W5041", "U3536" }, 
            { "V8886", "Y5919", "W8584" }, { "U7253", "Y5891", "Y9879" }, { "Z1683", "Y4492", "W7487" }, { "V2196", "Z4179", "V3917" }, { "X6354", "Z9308", "X1916" }, { "Y8991", "V7650", "Y6212" }, { "V7026", "Z3414", "V0350" }, { "W9853", "V5388", "V0782" }, { "W7246", "W6959", "X5680" }, 
            { "V2361", "X5296", "Y7692" }, { "V4804", "Z6438", "U6249" }, { "Z1047", "V4321", "Z0627" }, { "V6864", "W6578", "U2137" }, { "Y1224", "U6022", "Y6355" }, { "X4569", "X0666", "Y2148" }, { "W9839", "Z7165", "W9967" }, { "V7773", "W8526", "Z0299" }, { "V3146", "U0957", "Z0228" }, 
            { "Z4202", "X6846", "W4810" }, { "W5464", "Z0236", "X7310" }, { "V3084", "W4364", "U5313" }, { "V0713", "U5433", "Y2386" }, { "V5777", "Z7276", "W4823" }, { "V9368", "V7874", "Y7865" }, { "W7600", "V0851", "W6460" }, { "W9229", "Z8402", "X4383" }, { "X1430", "Y7933", "Z0798" }, 
            { "V8526", "V3456", "U8580" }, { "X4762", "Z1206", "Y5853" }, { "W2691", "Y6132", "X2091" }, { "Y7250", "Y3319", "Z2170" }, { "Y8626", "U6921", "V0556" }, { "Z6653", "Y4536", "X2071" }, { "W9843", "X0815", "U2448" }, { "X6148", "V2454", "Y1909" }, { "Y8318", "V7582", "Z5894" }, 
            { "U0834", "Z6660", "X7210" }, { "V7435", "U1061", "V1706" }, { "W1052", "V1168", "U6737" }, { "W1003", "V5556", "X9761" }, { "Y8907", "V6696", "Y6728" }, { "V9074", "W8539", "V6520" }, { "W1025", "X8306", "Z1674" }, { "Y8002", "V0151", "Z1006" }, { "V9111", "V7025", "X2724" }, 
            { "Y5232", "V2918", "Z5523" }, { "V3129", "V1268", "Y8927" }, { "W0648", "Z5478", "X7475" }, { "U2219", "W2838", "Y0785" }, { "Z9347", "U0814", "U0604" }, { "U9442", "X7989", "U1918" }, { "Z1570", "Z1610", "W1208" }, { "W6560", "Y1505", "Y2811" }, { "U1096", "W2963", "W3588" }, 
            { "Y4935", "Z7779", "W4470" }, { "Y1340", "V5089", "W1421" }, { "X4437", "U4864", "Z3203" }, { "Y3775", "V8776", "V3906" }, { "Y0140", "V2145", "Z9321" }, { "Y5585", "W3550", "Y6839" }, { "X1065", "Z7359", "X9172" }, { "W0959", "Y8857", "X8854" }, { "X0969", "Z5561", "W1430" }, 
            { "Y6502", "U9810", "Y6846" }, { "W1361", "X9430", "X8604" }, { "Z8943", "X4336", "X5753" }, { "V0385", "X4543", "X6332" }, { "V6654", "U7707", "Z3386" }, { "X5672", "U7484", "Z3147" }, { "W4688", "X5994", "Z0474" }, { "V9608", "Y6925", "Y7961" }, { "X9296", "W5683", "Y1831" }, 
            { "Y2946", "U2439", "U7300" }, { "X6026", "U2790", "V9861" }, { "Y7650", "Y9417", "U0659" }, { "X9163", "Z9562", "V8520" }, { "Z6523", "X1301", "Y9982" }, { "Z1186", "V5795", "W2704" }, { "Y1740", "U3366", "U6330" }, { "Y4878", "X0924", "Z5018" }, { "Y2102", "U8674", "W8770" }, 
            { "W5027", "U7756", "Y9399" }, { "X2611", "Z8346", "Y6546" }, { "V8275", "Y1549", "Z6287" }, { "X1422", "V3349", "X4257" }, { "Y9430", "W0360", "V3245" }, { "Y4053", "V0672", "V2884" }, { "W5216", "U6987", "V6591" }, { "Z0149", "V7012", "V2904" }, { "X6702", "Z9906", "W8507" }, 
            { "X7297", "W3733", "W7876" }, { "X6584", "V1285", "X1610" }, { "U6013", "W3440", "U0314" }, { "X1919", "W1157", "X5947" }, { "Y8382", "W5377", "Y7846" }, { "U5430", "V7662", "U0504" }, { "W1556", "V0829", "V6818" }, { "V8064", "Z1259", "W8955" }, { "V2680", "U9597", "Z2623" }, 
            { "V7040", "W7190", "U6453" }, { "Z8698", "W6806", "Z5700" }, { "V3294", "X2744", "Z4366" }, { "Y0336", "X7760", "V4207" }, { "W6638", "X5055", "W1894" }, { "W1860", "U5863", "W1575" }, { "V1120", "Z4447", "Y8493" }, { "W6380", "U8961", "W4486" }, { "Z8037", "Y8290", "Y1405" }, 
            { "Z6972", "X3986", "U2561" }, { "Z6541", "W8822", "Y0863" }, { "X3121", "Y3695", "W1817" }, { "W8200", "Z4909", "U4595" }, { "V2613", "V9330", "U0088" }, { "V2361", "U5054", "U6870" }, { "Z7281", "U9895", "Z8019" }, { "Y7381", "X5132", "Y4393" }, { "X9489", "U6371", "U1800" }, 
            { "V2375", "Z0408", "Y4453" }, { "X1536", "X1642", "Y4816" }, { "U8013", "V0428", "X5596" }, { "W6349", "X5872", "V9473" }, { "W8095", "W7222", "Z2282" }, { "Z1145", "V6640", "W6237" }, { "U9593", "Y7913", "X2021" }, { "X7125", "U6993", "U5486" }, { "X5998", "U9722", "V8531" }, 
            { "V7082", "Z4278", "U4537" }, { "W8285", "Y6171", "Z1756" }, { "U3142", "W6102", "X5613" }, { "X9199", "V4189", "V2396" }, { "W3127", "X6047", "Y6971" }, { "U6929", "U1984", "V5631" }, { "W9522", "U3421", "W5544" }, { "Z0194", "Z3672", "X2843" }, { "V1416", "Z7058", "X2883" }, 
            { "Z7757", "V3122", "V5473" }, { "Z6150", "V7570", "X3188" }, { "V9576", "Y7482", "V1931" }, { "W9877", "W9182", "V4652" }, { "W7324", "X3619", "Z4756" }, { "Y3069", "Z1237", "X5069" }, { "Z3349", "Z3196", "Z7707" }, { "V3367", "W2018", "V1799" }, { "U2988", "U3026", "Y3593" }, 
            { "Y9705", "V2641", "X3226" }, { "Z4295", "W5632", "Z2418" }, { "X4826", "Z3892", "Z5239" }, { "Y8375", "Z2942", "W3362" }, { "W0881", "W8350", "Y6617" }, { "Z2304", "Y6953", "X7782" }, { "W7941", "V8653", "U9502" }, { "W7888", "W3451", "U2146" }, { "V2260", "U6249", "Z3690" }, 
            { "Z4219", "W4498", "V6736" }, { "X7405", "Y9503", "V6460" }, { "W6299", "U9804", "Z5158" }, { "U6267", "W4761", "V3526" }, { "X4422", "W6994", "Z5088" }, { "W7438", "X9941", "U3473" }, { "U5129", "W4126", "X5515" }, { "X5931", "W4488", "U7743" }, { "Y6848", "Z6502", "Z0032" }, 
            { "X9920", "W4068", "Z1949" }, { "V9984", "W8094", "Z9886" }, { "X9929", "Y3984", "Z6026" }, { "Y0443", "Y2776", "Z4945" }, { "U8762", "Z0598", "V9695" }, { "U2303", "X1461", "Z9090" }, { "Y1625", "W2237", "Y6405" }, { "W7181", "U6776", "X8704" }, { "V9476", "X6122", "V7135" }, 
            { "W8449", "U9199", "U4825" }, { "W8775", "U0460", "Y3436" }, { "X4615", "U5874", "Y4103" }, { "X3453", "Z0770", "Y4853" }, { "V9265", "U6327", "X2181" }, { "X7447", "W5927", "U5487" }, { "W0797", "X6559", "U6448" }, { "X6846", "U5882", "X5681" }, { "V5847", "X9005", "X7616" }, 
            { "Y0531", "W0369", "U2881" }, { "U2286", "W3271", "W2780" }
         };

        /// <summary>
        /// Builds the controls only; the public fields are read later, at Load and on the Step 2
        /// click.
        /// </summary>
        public frmVC723()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the form without reading the entry or writing anything.
        /// </summary>
        private void btnStep1_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Outcomes: a blank entry shows a message and keeps the form open for a retry. Any other
        /// length shows an error and closes. A 24-character code that fails the table check returns
        /// silently with the form still open. Once past the table check, the form always closes
        /// after one of three messages. Non-hex characters in the parsed positions make int.Parse
        /// throw FormatException, which this method does not catch.
        /// </summary>
        private void btnStep2_Click(object sender, EventArgs e)
        {
            // 0x18 is 24; the length is measured after Trim, so surrounding spaces do not count.
            if (this.txtBxNewValidationCode.Text.Trim().Length != 0x18)
            {
                if (this.txtBxNewValidationCode.Text.Trim().Length == 0)
                {
                    MessageBox.Show(string.Format("A Validation Code was not entered, try again.", new object[0]), "Blank Entry", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.txtBxNewValidationCode.Focus();
                }
                else
                {
                    // A non-blank entry of the wrong length gets no retry; the form closes right
                    // after this message.
                    MessageBox.Show(string.Format("The NPIII Application is quitting (error code {0}).", 0xf52), string.Format("Error Code {0}", 0xf52), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    base.Close();
                }
            }
            else
            {
                string str;
                string str2;
                string str3;
                string str4;
                string str5;
                string str6;
                string str7;
                string str8;
                string str9;
                string str10;
                string str11;
                string str12;
                this.sNewValCode = this.txtBxNewValidationCode.Text.Trim();
                // For example, a request string "AB20CDEFGHIJ15" gives "20" and "15", so num is
                // 2015. int.Parse throws if any of those four characters is not a digit.
                int num = int.Parse(string.Format("{0}{1}", this.sVCodeStr.Substring(2, 2), this.sVCodeStr.Substring(12, 2)));
                // 0x76c is 1900 and 0x38 is 56, so num 2015 gives 2015 − 1900 + 56 = 171, which
                // becomes row 170 after the decrement below. On this path only num values from
                // 1845 to 2035 land inside the 191 rows; others throw IndexOutOfRangeException.
                int index = (num - 0x76c) + 0x38;
                // For num from 1000 to 1020, a further 0x401 (1025) is added: num 1000 gives 1000
                // − 1900 + 56 + 1025 = 181, that is row 180, and num 1010 reaches row 190, the
                // last row.
                if ((num >= 0x3e8) && (num <= 0x3fc))
                {
                    index = ((num - 0x76c) + 0x38) + 0x401;
                }
                // Turns the one-based position into the zero-based array index.
                index--;
                string str13 = this.aUDT[index, 0];
                string str14 = this.aUDT[index, 1];
                string str15 = this.aUDT[index, 2];
                // Takes characters 0, 4, 8, 12 and 20 of the code, which are the leading digits of
                // five of the six four-character groups decoded below; the group at 16 is not part
                // of this check.
                string str16 = string.Format("{0}{1}{2}{3}{4}", new object[] { this.sNewValCode.Substring(0, 1), this.sNewValCode.Substring(4, 1), this.sNewValCode.Substring(8, 1), this.sNewValCode.Substring(12, 1), this.sNewValCode.Substring(20, 1) });
                string str17 = "ABCDEF";
                string str18 = "ZYXWVU";
                // Only an uppercase A–F in position 0 is found; a lowercase letter or a digit
                // gives −1, and the method returns with no message.
                int num2 = str17.IndexOf(str16.Substring(0, 1));
                if (num2 >= 0)
                {
                    // Swaps the first character for the letter at the same place in "ZYXWVU", so
                    // A→Z, B→Y, C→X, D→W, E→V, F→U. For example, with row 0 (X2890, X3802, U8348),
                    // picked characters "C3802" become "X3802" and pass.
                    str16 = string.Format("{0}{1}", str18.Substring(num2, 1), str16.Substring(1, 4));
                    if ((str16.Equals(str13) || str16.Equals(str14)) || str16.Equals(str15))
                    {
                        // Each of the six groups is four characters: a hex digit d at 0, 4, 8, 12,
                        // 16 or 20, then a flag character, then the hex pair p read here.
                        str = this.sNewValCode.Substring(2, 1) + this.sNewValCode.Substring(3, 1);
                        str2 = this.sNewValCode.Substring(6, 1) + this.sNewValCode.Substring(7, 1);
                        str3 = this.sNewValCode.Substring(10, 1) + this.sNewValCode.Substring(11, 1);
                        str4 = this.sNewValCode.Substring(14, 1) + this.sNewValCode.Substring(15, 1);
                        str5 = this.sNewValCode.Substring(0x12, 1) + this.sNewValCode.Substring(0x13, 1);
                        str6 = this.sNewValCode.Substring(0x16, 1) + this.sNewValCode.Substring(0x17, 1);
                        // If the flag is "1" the value is d + p, otherwise p − d. For example,
                        // group "C1F0" gives 12 + 0xF0 = 252, and "C0F0" gives 0xF0 − 12 = 228.
                        int num3 = int.Parse(this.sNewValCode.Substring(0, 1), System.Globalization.NumberStyles.HexNumber);
                        if (this.sNewValCode.Substring(1, 1).Equals("1"))
                        {
                            num3 += int.Parse(str, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            num3 = int.Parse(str, System.Globalization.NumberStyles.HexNumber) - num3;
                        }
                        int num4 = int.Parse(this.sNewValCode.Substring(4, 1), System.Globalization.NumberStyles.HexNumber);
                        if (this.sNewValCode.Substring(5, 1).Equals("1"))
                        {
                            num4 += int.Parse(str2, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            num4 = int.Parse(str2, System.Globalization.NumberStyles.HexNumber) - num4;
                        }
                        int num5 = int.Parse(this.sNewValCode.Substring(8, 1), System.Globalization.NumberStyles.HexNumber);
                        if (this.sNewValCode.Substring(9, 1).Equals("1"))
                        {
                            num5 += int.Parse(str3, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            num5 = int.Parse(str3, System.Globalization.NumberStyles.HexNumber) - num5;
                        }
                        int num6 = int.Parse(this.sNewValCode.Substring(12, 1), System.Globalization.NumberStyles.HexNumber);
                        if (this.sNewValCode.Substring(13, 1).Equals("1"))
                        {
                            num6 += int.Parse(str4, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            num6 = int.Parse(str4, System.Globalization.NumberStyles.HexNumber) - num6;
                        }
                        int num7 = int.Parse(this.sNewValCode.Substring(0x10, 1), System.Globalization.NumberStyles.HexNumber);
                        if (this.sNewValCode.Substring(0x11, 1).Equals("1"))
                        {
                            num7 += int.Parse(str5, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            num7 = int.Parse(str5, System.Globalization.NumberStyles.HexNumber) - num7;
                        }
                        int num8 = int.Parse(this.sNewValCode.Substring(20, 1), System.Globalization.NumberStyles.HexNumber);
                        if (this.sNewValCode.Substring(0x15, 1).Equals("1"))
                        {
                            num8 += int.Parse(str6, System.Globalization.NumberStyles.HexNumber);
                        }
                        else
                        {
                            num8 = int.Parse(str6, System.Globalization.NumberStyles.HexNumber) - num8;
                        }
                        // ToString("X2") gives 252 → "FC", which SendBack turns into "4B".
                        // SendBack reads only the first two characters, so a sum above 0xFF such
                        // as 0x10E yields "10" before mapping, and a negative result, printed as
                        // eight digits starting "FF", yields "FF". The identifier is built in the
                        // order of groups 0, 4, 8, 20, 12 and 16, not in position order.
                        str7 = this.SendBack(num3.ToString("X2"));
                        str8 = this.SendBack(num4.ToString("X2"));
                        str9 = this.SendBack(num5.ToString("X2"));
                        str10 = this.SendBack(num8.ToString("X2"));
                        str11 = this.SendBack(num6.ToString("X2"));
                        str12 = this.SendBack(num7.ToString("X2"));
                        bool flag = false;
                        string[] proJPD = this.proJPD;
                        int index2 = 0;
                        // A linear search that stops at the first exact match; duplicate entries
                        // in proJPD make no difference.
                        while (index2 < proJPD.Length)
                        {
                            // SendBack returns only characters from its table, which are uppercase
                            // hex, so proJPD entries must use uppercase letters and single dashes
                            // to match.
                            if (proJPD[index2].Equals(string.Format("{0}-{1}-{2}-{3}-{4}-{5}", new object[] { str7, str8, str9, str10, str11, str12 })))
                            {
                                flag = true;
                                break;
                            }
                            index2++;
                        }
                        if (flag)
                        {
                            // Stores the accepted code in SkSBaseball and sets SkS2ndPC to the
                            // empty string given here.
                            this.UpdateValCode(false, this.sNewValCode, "");
                            MessageBox.Show("Update Successful, Restart NPIII", "Update Complete - Restart");
                        }
                        else if (this.iChangingSeason == 1)
                        {
                            MessageBox.Show(string.Format("Validation Code Incorrect ({0}).\nApplication returning to previous season selected.", this.sNewValCode), "Incorrect Validation Code");
                        }
                        else
                        {
                            MessageBox.Show(string.Format("Validation Code Incorrect ({0}).\nApplication is quitting. Run NPIII again and enter a new validation code.", this.sNewValCode), "Incorrect Validation Code");
                        }
                        // Reached after every result of the identifier search, so a wrong code at
                        // this stage cannot be retried without reopening the form.
                        base.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the form is first shown, so dbName and sVCodeStr must already be set; later
        /// changes to dbName do not reach FDBLocation.
        /// </summary>
        private void frmVC723_Load(object sender, EventArgs e)
        {
            this.FDBLocation = this.dbName;
            this.txtBxValString.Text = this.sVCodeStr;
        }

        /// <summary>
        /// Lays out the controls and wires the two button handlers and Load. txtBxValString is
        /// disabled, so the user can see the request string but not edit it.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBxValString = new System.Windows.Forms.TextBox();
            this.txtBxNewValidationCode = new System.Windows.Forms.TextBox();
            this.lblSendeMail = new System.Windows.Forms.Label();
            this.lblEnterNewVC = new System.Windows.Forms.Label();
            this.btnStep1 = new System.Windows.Forms.Button();
            this.btnStep2 = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.txtBxValString.Enabled = false;
            this.txtBxValString.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtBxValString.Location = new Point(0xb9, 0x7b);
            this.txtBxValString.Name = "txtBxValString";
            this.txtBxValString.Size = new Size(0x123, 0x1f);
            this.txtBxValString.TabIndex = 0;
            this.txtBxValString.TextAlign = HorizontalAlignment.Center;
            this.txtBxNewValidationCode.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtBxNewValidationCode.Location = new Point(0xb9, 0x115);
            this.txtBxNewValidationCode.Name = "txtBxNewValidationCode";
            this.txtBxNewValidationCode.Size = new Size(0x123, 0x1a);
            this.txtBxNewValidationCode.TabIndex = 0;
            this.txtBxNewValidationCode.TextAlign = HorizontalAlignment.Center;
            this.lblSendeMail.AutoSize = true;
            this.lblSendeMail.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblSendeMail.Location = new Point(0x99, 9);
            this.lblSendeMail.Name = "lblSendeMail";
            this.lblSendeMail.Size = new Size(0x16d, 0x60);
            this.lblSendeMail.TabIndex = 2;
            this.lblSendeMail.Text = "The string below was copied into the \r\nWindows Clipboard. Create an eMail\r\nand issue a Paste command and send\r\neMail to support@scoresupport.example";
            this.lblEnterNewVC.AutoSize = true;
            this.lblEnterNewVC.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblEnterNewVC.ForeColor = Color.Red;
            this.lblEnterNewVC.Location = new Point(0x1c, 250);
            this.lblEnterNewVC.Name = "lblEnterNewVC";
            this.lblEnterNewVC.Size = new Size(0x254, 0x18);
            this.lblEnterNewVC.TabIndex = 3;
            this.lblEnterNewVC.Text = "Upon return eMail from NPIII, paste new Validation Code below";
            this.btnStep1.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnStep1.Location = new Point(0xcb, 0xac);
            this.btnStep1.Name = "btnStep1";
            this.btnStep1.Size = new Size(0x101, 0x1f);
            this.btnStep1.TabIndex = 4;
            this.btnStep1.Text = "Click and Wait for Return eMail";
            this.btnStep1.UseVisualStyleBackColor = true;
            this.btnStep1.Click += new EventHandler(this.btnStep1_Click);
            this.btnStep2.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnStep2.Location = new Point(0xcb, 0x142);
            this.btnStep2.Name = "btnStep2";
            this.btnStep2.Size = new Size(0x101, 0x1f);
            this.btnStep2.TabIndex = 5;
            this.btnStep2.Text = "Click after Entering New Val. Code";
            this.btnStep2.UseVisualStyleBackColor = true;
            this.btnStep2.Click += new EventHandler(this.btnStep2_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x27c, 0x187);
            base.Controls.Add(this.btnStep2);
            base.Controls.Add(this.btnStep1);
            base.Controls.Add(this.lblEnterNewVC);
            base.Controls.Add(this.lblSendeMail);
            base.Controls.Add(this.txtBxNewValidationCode);
            base.Controls.Add(this.txtBxValString);
            base.Name = "frmVC723";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Need New Validation Code";
            base.Load += new EventHandler(this.frmVC723_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Disposes the component container when one exists, then lets the base Form release its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps each of the two characters, read as a hex digit 0–15, to strArray at that index.
        /// For example, "FC" gives F→15→"4" and C→12→"B", so the result is "4B". Only uppercase A–F
        /// and digits are handled, and the input must have at least two characters.
        /// </summary>
        private string SendBack(string sCrypted)
        {
            // Each hex digit appears in this table exactly once, so different two-digit inputs
            // always give different outputs.
            string[] strArray = new string[] { "3", "7", "A", "0", "C", "E", "D", "6", "1", "8", "9", "2", "B", "F", "5", "4" };
            string str = sCrypted.Substring(0, 1);
            string str2 = sCrypted.Substring(1, 1);
            int index = -1;
            if (str.Equals("A"))
            {
                index = 10;
            }
            else if (str.Equals("B"))
            {
                index = 11;
            }
            else if (str.Equals("C"))
            {
                index = 12;
            }
            else if (str.Equals("D"))
            {
                index = 13;
            }
            else if (str.Equals("E"))
            {
                index = 14;
            }
            else if (str.Equals("F"))
            {
                index = 15;
            }
            else
            {
                // Digits 0–9 are parsed directly; any other character, including lowercase a–f,
                // makes int.Parse throw FormatException.
                index = int.Parse(str);
            }
            str = strArray[index];
            if (str2.Equals("A"))
            {
                index = 10;
            }
            else if (str2.Equals("B"))
            {
                index = 11;
            }
            else if (str2.Equals("C"))
            {
                index = 12;
            }
            else if (str2.Equals("D"))
            {
                index = 13;
            }
            else if (str2.Equals("E"))
            {
                index = 14;
            }
            else if (str2.Equals("F"))
            {
                index = 15;
            }
            else
            {
                index = int.Parse(str2);
            }
            // Repeats the same lookup for the second character, so each input position is mapped
            // on its own.
            str2 = strArray[index];
            return (str + str2);
        }

        /// <summary>
        /// Writes sValCode and strEmpty into row ID 1 of SSISeasonSpecific. It returns false if
        /// opening the connection or running the update throws, and true otherwise, including when
        /// no row has ID 1.
        /// </summary>
        private bool UpdateValCode(bool bSkS2ndPC, string sValCode, string strEmpty)
        {
            // Data Source comes from FDBLocation, which Load sets, so this only points at the
            // right file after the form has loaded.
            string connectionString = string.Format("Provider={0};Data Source={1};Jet OLEDB:Engine type=5;Jet OLEDB:Database Password=<DATABASE_PASSWORD>;", "Microsoft.Jet.OleDb.4.0", this.FDBLocation);
            OleDbConnection connection = new OleDbConnection(connectionString);
            OleDbCommand command = new OleDbCommand();
            command.Connection = connection;
            // OLE DB binds parameters by position, not by name, so the two AddWithValue calls must
            // stay in the same order as the placeholders in this statement.
            command.CommandText = "UPDATE SSISeasonSpecific set SkSBaseball =  @ValCode, SkS2ndPC = @ValCode2 WHERE ID = 1";
            try
            {
                connection.Open();
                command.Parameters.AddWithValue("@ValCode", string.Format("{0}", sValCode));
                command.Parameters.AddWithValue("@ValCode2", string.Format("{0}", strEmpty));
                command.ExecuteNonQuery();
            }
            catch
            {
                return false;
            }
            finally
            {
                command.Dispose();
                connection.Close();
            }
            return true;
        }
    }
}
