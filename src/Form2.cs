/*
 * Runs an external licensing command-line utility through cmd.exe to activate, repair, return,
 * renew or borrow licenses, either online or through offline request and response files, and shows
 * the results in the status box. The constructor and Form2_Load read the caller's option code.
 * Depending on it, they may show other dialogs, run an activation straight away, or close the
 * form. GetTorvoTroTS asks GetTrustStorageInfo for the storage listing, parses that text into m_LR
 * (sorted by expiry) and fills the ID combo boxes from it. The button handlers build argument
 * strings and pass them to runCommand, which chooses the client or server utility from
 * m_bIsClient. The m_bNeedReloadTS flag decides whether the next GetTorvoTroTS call rereads
 * storage; btAct_Click sets it before running a command that changes storage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Drawing;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GallaRel
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// One license entry parsed from the storage listing. Its ordering compares expiry dates,
        /// so List.Sort puts the earliest expiry first and the latest last.
        /// </summary>
        public class LRecord:IComparable<LRecord>
        {
            /// <summary>
            /// fid holds the fulfillment ID, entid the entitlement (activation) ID, and expired the
            /// raw expiry text in d-MMM-yyyy form. The only caller shown, GetTorvoTroTS, always
            /// passes SN as empty.
            /// </summary>
            public string fid="";
            public string entid="";
            public string expired="";
            public string SN="";
            public string prodName="";

            /// <summary>
            /// The entitlement ID comes before the fulfillment ID in the parameter list, the
            /// opposite of the field order, so callers must keep that argument order.
            /// </summary>
            public LRecord(string sentid,string sfid,string sexpired,string ssn,string prodname)
            {
                fid = sfid;
                entid = sentid;
                expired = sexpired;
                SN = ssn;
                prodName = prodname;
            }
            /// <summary>
            /// Parses both expiry strings and returns 1 when this record expires later, 0 when both
            /// dates are equal, and -1 when it expires earlier. An empty or differently formatted
            /// expiry makes ParseExact throw, and List.Sort then reports that as an
            /// InvalidOperationException.
            /// </summary>
            public int CompareTo(LRecord rd)
            {
                // A null argument counts as smaller, so a null sorts before any record.
                if (rd == null)
                    return 1;

                // The invariant culture lets English three-letter month names parse whatever the
                // user's locale is. The single d also accepts two-digit days.
                DateTime d1 = DateTime.ParseExact(expired, "d-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                DateTime d2 = DateTime.ParseExact(rd.expired, "d-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);

                // The test is written from the other record's side: d2 < d1 means this record is
                // later, so it returns 1 and moves toward the end of the list.
                if (d2 < d1)
                    return 1;
                else if (d2 == d1)
                    return 0;
                else
                    return -1;
            }       // compare to
        }         //LRECORD

        /// <summary>
        /// True only for option 1. Form2_Load then hides the repair and return radios,
        /// generateFile_Click always sends -activate, and btAct_Click takes the activation path
        /// whatever radio is checked.
        /// </summary>
        bool m_bShowOnlyActivation = false;
        /// <summary>
        /// Chooses between the client utility and the server utility in every command helper. When
        /// it is false, Form2_Load hides the local-server panel, retitles the form and starts the
        /// anchor-service installer.
        /// </summary>
        private bool m_bIsClient = true;
        /// <summary>
        /// Filled by GetTorvoTroTS and kept sorted by expiry. The combo boxes are filled from it in
        /// the same order, so a combo index can be used directly as an index into this list.
        /// </summary>
        public List<LRecord> m_LR = new List<LRecord>();
        /// <summary>
        /// Incremented once for each "Product Id :" block that GetTorvoTroTS parses. Form2_Load
        /// uses it to show the email link on the server, and it blocks the Form3 radio preselection
        /// when it equals 1.
        /// </summary>
        public int m_nPrevuelicensecount = 0;
        public bool m_bShowOptionDialog = false;
        /// <summary>
        /// Set by the radio handlers and read only to name the mode in the offline error messages.
        /// It starts as Activation, the enum's first value.
        /// </summary>
        private ActivityModes FileMode;

        public enum CommunicationTypes
        {
            none = 0,
            licenseServer = 1,
            operationsServer = 4
        } // Commu type

        /// <summary>
        /// Activation service endpoint that every online command passes after -t.
        /// </summary>
        string m_sflexsev = "https://YOUR_TENANT.flexnetoperations.com/flexnet/services/ActivationService";
        /// <summary>
        /// Raw standard output of the last -viewlong run. GetTrustStorageInfo overwrites it, and
        /// both GetTorvoTroTS and runUpdateCMD parse it.
        /// </summary>
        string m_sTStext = "";
        /// <summary>
        /// Both IDs are overwritten for each parsed block, so after a reload they hold the values
        /// from the last block in the text, not from the sorted list. Form2_Load also sets m_EntId
        /// from an activation code longer than 10 characters.
        /// </summary>
        public string m_EntId = "";
        public string m_FillId = "";
        /// <summary>
        /// Holds the expiry of the last block parsed, which is not necessarily the latest one.
        /// </summary>
        public DateTime m_Dt = DateTime.Now;
        /// <summary>
        /// Starts true so the first GetTorvoTroTS call reads storage. After that, storage is reread
        /// only once something sets the flag back to true.
        /// </summary>
        bool m_bNeedReloadTS = true;
        /// <summary>
        /// GetTorvoTroTS finally sets it to Count - 1, which after the ascending sort is the record
        /// with the latest expiry.
        /// </summary>
        public int m_nMaxExpiredateIndex = -1;
        public string m_sProName = "";
        /// <summary>
        /// Activation code passed in by the caller. Throughout the form, only a code longer than 10
        /// characters counts as usable.
        /// </summary>
        public string m_sActCode = "";
        /// <summary>
        /// Expiry shown to the user, kept as a long date string in the current culture and left
        /// empty when it is unknown.
        /// </summary>
        public string m_sExpiredDate = "";
        public int m_nAllowRefreshLicense = 1;

        /// <summary>
        /// Caller's option code. The constructor branches on 1, 2 and 3, and Form2_Load branches on
        /// 3, 4, 5 and 8.
        /// </summary>
        public int m_nOpt = 1;

        /// <summary>
        /// InitializeComponent must run first, because the storage lookup below appends stderr text
        /// to the status control.
        /// </summary>
        public Form2(int noption,string sCode, string spName, string sExpiredDate,int nAllowRefreshLicense)
        {
            InitializeComponent();

            m_nOpt = noption;
            m_sActCode = sCode;
            m_sProName = spName;
            m_nAllowRefreshLicense = nAllowRefreshLicense;

            // Option 1 shows only activation and option 2 asks for the option dialog. Option 3
            // clears both flags, which matches their defaults, so any other value also leaves both
            // false.
            if (noption == 1)
                m_bShowOnlyActivation = true;
            else if (noption == 2)
                m_bShowOptionDialog = true;
            else if (noption==3)
            {
                m_bShowOptionDialog = false;
                m_bShowOnlyActivation = false;
            }

            // Get Expire date
            if (!string.IsNullOrEmpty(sExpiredDate))
            {
                // Strings of five characters or fewer are ignored and leave m_sExpiredDate empty,
                // which makes the storage lookup below run. Longer strings must match d-MMM-yyyy
                // or ParseExact throws out of the constructor.
                if (sExpiredDate.Length > 5)
                {
                    DateTime d1 = DateTime.ParseExact(sExpiredDate, "d-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                    m_sExpiredDate = d1.ToLongDateString();
                }
            }    //sExpiredDate

            // Fills in whichever of expiry and product name is missing from the first stored
            // record whose entitlement ID matches the activation code. This call clears
            // m_bNeedReloadTS, so the GetTorvoTroTS call in Form2_Load reuses the same list.
            if (string.IsNullOrEmpty(m_sExpiredDate) || string.IsNullOrEmpty(m_sProName))
            {
                GetTorvoTroTS();
                for (int i = 0; i < m_LR.Count; i++)
                {
                    // The ID match ignores case.
                    if (string.Compare(m_sActCode, m_LR[i].entid, true) == 0)
                    {
                        if (string.IsNullOrEmpty(m_sExpiredDate))
                        {
                            DateTime d1 = DateTime.ParseExact(m_LR[i].expired, "d-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            m_sExpiredDate = d1.ToLongDateString();
                        }       // sactCode
                        // A product name supplied by the caller is kept. Either way the loop stops
                        // at the first matching record.
                        if (!string.IsNullOrEmpty(m_sProName))
                            break;
                        m_sProName = m_LR[i].prodName;
                        break;
                    }
                }        // i
            }        // need get expired date and prouduct name
        }

        /// <summary>
        /// Collapses every panel in the table to 25 pixels except the one whose header was clicked,
        /// which toggles between 200 and 25. It assumes the sender is a Label inside a Panel and
        /// that each panel's first child control is its header label, as the designer adds them.
        /// </summary>
        private void header_Click(object sender, EventArgs e)
        {
            Panel p = (Panel)((Label)sender).Parent;
            foreach (object ctr in tableLayoutPanel2.Controls)
            {
                if (ctr.GetType() == typeof(Panel))
                {
                    Panel myPanel = (Panel)ctr;
                    Label myLabel = (Label)myPanel.Controls[0];
                    if (myPanel.Equals(p))
                    {
                        // The toggle tests for exactly 200, so a panel at any other height
                        // expands. For example, panel1 at its designer height of 181 would open to
                        // 200 rather than close.
                        if (myPanel.Height == 200)
                        {
                            myPanel.Height = 25;
                            myLabel.Image = Properties.Resources.arrow_down_16;
                        }   // Height=200
                        else
                        {
                            myPanel.Height = 200;
                            myLabel.Image = Properties.Resources.arrow_up_16;
                        }   // else
                    }       // send == p
                    else
                    {
                        myPanel.Height = 25;
                        myLabel.Image = Properties.Resources.arrow_down_16;
                    }
                }           //panel
            }               // ctr
        }                   // label click

        /// <summary>
        /// Runs FormA on its own message loop. Form2_Load calls it on a separate thread so the
        /// splash keeps painting while the update command blocks the UI thread.
        /// </summary>
        private void Splash()
        {
            Application.Run(new FormA());
        }

        /// <summary>
        /// Hides the borrow controls until the checkbox is ticked and sets the starting layout with
        /// only the online panel open. The status box gets a height of 410 - 300 - 30 = 80 pixels.
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            btBorrow.Visible = false;
            rdBorrow.Visible = false;
            rdReturnB.Visible = false;
            lbBorrowReturn.Visible = false;
            cbBorrowReturn.Visible = false;
            panel1.Height = 200;
            panel2.Height = 25;
            panel3.Height = 25;
            this.Height = 410;
            tableLayoutPanel2.Height = 260;
            // Places the Close button directly under the 260-pixel table.
            btClose.Top = tableLayoutPanel2.Height;
            status.Top = 290;
            status.Height = this.Height - 300 - 30;

               label1.Image = Properties.Resources.arrow_up_16;
    label2.Image = Properties.Resources.arrow_down_16;
    label3.Image = Properties.Resources.arrow_down_16;

            // Hidden here and shown again only for a server with at least one parsed license.
            linkLabel1.Visible = false;
            // Option 8 only shows the expiry notification modally and then closes this form,
            // without reading storage.
            if (m_nOpt == 8)
            {
                ExpireNotification u = new ExpireNotification(this);
                u.ShowDialog();
                Close();
                return;
            }   // need expiry notificiation

            // On the client, option 5 first asks Form3 and goes on only when Form3 reports 3. Any
            // other answer closes the form.
            if (m_nOpt == 5 && m_bIsClient)
            {
                 Form3 frm = new Form3(this);
                 frm.ShowDialog();
                if (frm.m_nopt != 3)
                {
                    Close();
                    return;
                }         // frm.nopt!=3
            }

            // Does nothing when the constructor has already loaded storage, because the reload
            // flag is then false.
            GetTorvoTroTS();
            
            // Option 3 with a usable code never shows this form. If the code is already in
            // storage, the form just closes. Otherwise a splash runs on a second thread while
            // runUpdateCMD activates the code, and then the form closes.
            if (m_nOpt == 3 )
            {
                if (!string.IsNullOrEmpty(m_sActCode) && m_sActCode.Length > 10)
                {
                    for (int i = 0; i < m_LR.Count; i++)
                    {
                        if (string.Compare(m_sActCode, m_LR[i].entid, true) == 0)
                        {
                            Close();
                            return;
                        }       // sactCode
                    }    //i
                    Thread t = new Thread(Splash);
                    t.Start();
                    // The empty first argument is replaced inside runUpdateCMD. Passing the code
                    // as sactid makes it look for that code's existing fulfillment in storage.
                    runUpdateCMD("", m_sActCode, false, false);
                    t.Abort();
                    Close();
                    return;
                }   // sactCode==""
            }   //m_nOpt

            // Options 4 and 5 on the client open the local license server panel, by acting as if
            // its header label had been clicked.
            if (m_nOpt == 4 || m_nOpt==5)
            {
                if (m_bIsClient)
                    header_Click(label3, null);
            }       // show repair etc

            // A server with exactly one stored license always gets the option dialog.
            if (!m_bIsClient && (m_LR.Count==1))
                m_bShowOptionDialog = true;

            //Get Entitle ID
            if (m_sActCode.Length > 10)
                m_EntId = m_sActCode;

            // Activation-only mode hides repair and return in both the online and the offline
            // group.
            if (m_bShowOnlyActivation)
            {
                rbRepair.Visible = false;
                rbReturn.Visible = false;
                fileRepairRadio.Visible = false;
                fileReturnRadio.Visible = false;
            }

            // Server mode removes the local-server panel, offers the email link when licenses were
            // parsed, and retitles the form.
            if (!m_bIsClient)
            {
                panel3.Visible = false;

                if (m_nPrevuelicensecount > 0)
                    linkLabel1.Visible=true;

                this.Text = "DorsaZa Server Activation/renewal Tool";
                // Starts installanchorservice.exe from the working directory with fixed arguments
                // and does not wait for it.
                Process.Start("installanchorservice.exe","VELDELIX SellaTo");
            }

            // Form3 appears only when an entitlement, product name and expiry are all known.
            // Result 0 selects renewal, result 1 selects activation (both skipped when exactly one
            // license was parsed), and result 4 closes the form. Checking rbRenew unchecks
            // rbActivate, which fires rbActivate_CheckedChanged and refills the ID list.
            if (!string.IsNullOrEmpty(m_EntId) && m_bShowOptionDialog && 
                !string.IsNullOrEmpty(m_sProName) && !string.IsNullOrEmpty(m_sExpiredDate))
            {
                Form3 frm = new Form3(this);
                frm.ShowDialog();
                int iret=frm.m_nopt;
                if (iret == 0)
                {
                    if (m_nPrevuelicensecount != 1)
                        rbRenew.Checked = true;
                }
                else if (iret == 1)
                {
                    if (m_nPrevuelicensecount != 1)
                        rbActivate.Checked = true;
                }   // 1
                else if (iret==4)
                {
                    Close();
                    return;
                }
            }           // m_bshowOwnerOption


            // Lists the entitlement IDs in m_LR order, so a combo index matches the record at that
            // index in m_LR.
            activationID.Items.Clear();
            foreach (LRecord lrd in m_LR)
                activationID.Items.Add(lrd.entid);

            // A usable code is prefilled in both the online and the borrow combo boxes.
            if (m_sActCode.Length > 10)
            {
                activationID.Text = m_sActCode;
                cbBorrowReturn.Text = m_sActCode;
            }
            else
                activationID.Text = "";

            // Renewal is disabled unless the product name contains the fixed substring shown,
            // compared in lower case. An empty product name leaves renewal enabled.
            if (!string.IsNullOrEmpty(m_sProName) && (!m_sProName.ToLower().Contains("prevue")))
            {
                rbRenew.Checked = false;
                rbRenew.Enabled = false;

            }

            CenterToScreen();
        }

        //
        // Normal activation
        //
        private void activate_Click(object sender, EventArgs e)      // finish activation or renewal
        {
            string sargs = "";
            // Rejects an empty or whitespace-only ID before any command is built.
            if (activationID.Text.Trim() == "" || string.IsNullOrEmpty(activationID.Text))
            {
                status.AppendText("Enter valid Activation Id\r\n");
                return;
            }

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Produces "-t <service> -a <id>".
                sargs = "-t " + m_sflexsev + " -a " + activationID.Text;
                // With UIout false, runCommand opens a visible console started with /k, so this
                // call returns only after the user closes that window.
                runCommand(sargs, false, false, true);
            }
            catch (Exception ex)
            {
                status.AppendText("Activate Failed:\r\n" + ex.Message + "\r\n");
            }
            Cursor.Current = Cursors.Default;
        }

        //
        // Repair normal activation
        //
        private void repair_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Repair and return send the combo text to the service. The
                // rbActivate_CheckedChanged handler fills that combo with fulfillment IDs when the
                // repair or return radio is checked.
                String args = "-t " + m_sflexsev + " -repair " + activationID.Text;
                runCommand(args);
            }       //
            catch (Exception ex)
            {
                status.AppendText("Repair Failed:\r\n" + ex.Message + "\r\n");
            }       // catch
            Cursor.Current = Cursors.Default;
        }

        //
        // Normal activation return
        //
        private void returnBtn_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                String args = "-t " + m_sflexsev +  " -return " + activationID.Text;
                runCommand(args);
            }       // try
            catch (Exception ex)
            {
                status.AppendText("Return Failed:\r\n" + ex.Message + "\r\n");
            }       // catch
            Cursor.Current = Cursors.Default;
        }

        //
        // View trusted storage
        //
        private void view_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Lists trusted storage. The status box is cleared first, so it shows only this
                // listing and any stderr text.
                String args = "-viewlong";

                status.Text = "";

                // UIout true runs the utility hidden, with its output captured and written to the
                // status box.
                runCommand(args, true);
            }       // try
            catch (Exception ex)
            {
                status.AppendText("Trusted storage view Failed:\r\n" + ex.Message + "\r\n");
            }       // catch
            Cursor.Current = Cursors.Default;
        }

        //
        // Generate a request file
        //
        private void generateFile_Click(object sender, EventArgs e)         // For offline only
        {

            Cursor.Current = Cursors.WaitCursor;

            // The message depends on the mode, because activation takes an activation ID while
            // repair and return take a fulfillment ID.
            if (tbOffActID.Text.Trim() == "" || string.IsNullOrEmpty(tbOffActID.Text))
            {
                if (fileActivationRadio.Checked)
                    status.AppendText("Enter valid Activation ID. Activate ID has sent to you in an email after your purchase.\r\n");
                else
                    status.AppendText("Enter valid Fulfillment ID. Fulfillment ID can be found by click \"View Storage\" button\r\n");
                return;
            }    // null

           // Shows a save dialog. Cancelling returns null, which AddQuoteToFileName passes
           // through, and the null check then skips the command.
           string requestFile = GetReqFilename();
           requestFile = AddQuoteToFileName(requestFile);
            if (requestFile != null)
            {
                String args=" -activate ";
                try
                {
                    // Activation-only mode forces -activate whatever radio is checked.
                    if (fileActivationRadio.Checked || this.m_bShowOnlyActivation)
                        args = " -activate ";
                    else if (fileRepairRadio.Checked)
                        args = " -repair ";
                    else
                        args = " -return ";

                    //Get Host IP 
                    string hostName = Dns.GetHostName();

                    // Takes the first IPv4 address of the local host. For a host "PC1", the result
                    // looks like "PC1 IP a.b.c.d", and it is quoted below so the space survives on
                    // the command line.
                    foreach (IPAddress fip in Dns.GetHostAddresses(hostName))
                    {
                        if (fip.AddressFamily == AddressFamily.InterNetwork)
                        {
                            hostName = hostName + " IP " + fip.ToString();
                            break;
                        }
                    }
                    hostName = "\"" + hostName + "\"";
                    args = " -new " + requestFile + args + tbOffActID.Text.Trim() + " vendor{Host_Machine=" + hostName + "}";
                    runCommand(args);
                }       // inside try
                catch (Exception ex)
                {
                    // FileMode stays Activation until one of the file radios raises its change
                    // handler.
                    status.AppendText("Gen " + FileMode.ToString() + " Request Failed:\r\n" + ex.Message + "\r\n");
                }       // catch
            }           //if reqestFile
            Cursor.Current = Cursors.Default;
        }

        //
        // Process response file
        //
        private void processFile_Click(object sender, EventArgs e)          // For offline
        {
            Cursor.Current = Cursors.WaitCursor;
            // Shows an open dialog. Cancelling gives null and skips the command.
            string repFile = GetRespFilename();
            
            repFile = AddQuoteToFileName(repFile);
           if (repFile != null)
            {
                try
                {
                    // Passes the quoted response file to -process, which runs in a console that
                    // blocks until it is closed.
                    String args = "-process " + repFile;
                    runCommand(args);
                }       // try
                catch (Exception ex)
                {
                    status.AppendText("Gen " + FileMode.ToString() + " Response Failed:\r\n" + ex.Message + "\r\n");
                }   // catch
            }
            Cursor.Current = Cursors.Default;
        }

        //
        // Get TS
        //
        int GetTorvoTroTS()
        {
            if (m_bNeedReloadTS == false)
                return 0;

            // The flag is cleared before reading, so later calls return at once until something
            // sets it again.
            m_bNeedReloadTS = false;
            GetTrustStorageInfo(false);
            string s = m_sTStext;
            // The list is rebuilt from scratch each time storage is reread.
            m_LR.Clear();


            // Starting point for the latest-expiry search. Any parsed date after it becomes the
            // new maximum.
            DateTime maxdate = DateTime.ParseExact("01-Jan-2000", "d-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);

            if (!string.IsNullOrEmpty(s))
            {
                // Each "Product Id :" label, matched ignoring case, starts one record. The loop
                // continues only while a match lies past position 0.
                int iindex = s.IndexOf("Product Id :", StringComparison.CurrentCultureIgnoreCase);
                while (iindex > 0)
                {
                    string entitlement="";
                    string sExpireDate="";
                    string fulfillment="";
                    string SN = "";
                    string prodname="";
                    m_nPrevuelicensecount++;

                    // product name
                    if(iindex>0)
                    {
                        // The product name is the text after "Name=" up to the next hyphen,
                        // trimmed. For "Name=Widget - Standard" that gives "Widget".
                        int prIndex = s.IndexOf("Name=",iindex,StringComparison.CurrentCultureIgnoreCase);
                        if (prIndex > 0)
                        {
                            int iprStart = prIndex + 5;
                            int ePrIndex=s.IndexOf("-",prIndex,StringComparison.CurrentCultureIgnoreCase);
                            prodname=s.Substring(iprStart,ePrIndex-iprStart).Trim();
                        }   // prIndex
                    }   // iindex

        
                    // GellExpire date
                    int expireIndex = s.IndexOf("Expiration Date",iindex, StringComparison.CurrentCultureIgnoreCase);
                    // The expiry is read from the first "Expiration Date" line at or after the
                    // product label.
                    int istart=s.IndexOf(":",expireIndex);

                    if (istart > 0)
                    {
                        int istop=s.IndexOf('\n',istart);
                        if (istop >= 0)
                        {
                            // The length istop - istart runs from just after the colon through the
                            // newline, and Trim strips the newline and spaces. So ": 1-Jan-yyyy\n"
                            // gives "1-Jan-yyyy".
                            sExpireDate = s.Substring(istart + 1, istop - istart);
                            sExpireDate = sExpireDate.Trim();

                            // The text must match d-MMM-yyyy, or ParseExact throws out of this
                            // method.
                            DateTime d1 = DateTime.ParseExact(sExpireDate, "d-MMM-yyyy", System.Globalization.CultureInfo.InvariantCulture);
                            if (d1 > maxdate)
                            {
                                maxdate = d1;
                                // The record about to be added will sit at index count - 1,
                                // because the counter has just been incremented.
                                m_nMaxExpiredateIndex = m_nPrevuelicensecount - 1;
                            }   // d1
                            m_Dt = d1;
                        }   // sTop
                    }   // >0

                    // Get entitlement ID
                    if (iindex > 0)
                    {
                        // The entitlement and fulfillment labels appear before the product label
                        // in each block, so LastIndexOf searches backward from it to find the
                        // nearest one of each.
                        int iid = s.LastIndexOf("Entitlement Id", iindex,StringComparison.CurrentCultureIgnoreCase);
                        istart = s.IndexOf(":", iid);

                        if (istart > 0)
                        {
                            int istop = s.IndexOf('\n', (istart));

                            if (istop > 0)
                            {
                                // Same colon-to-newline extraction as for the expiry.
                                entitlement = s.Substring(istart + 1, istop - istart);
                                entitlement = entitlement.Trim();
                                m_EntId = entitlement.Trim();
                            }   // istop
                        }   // istart


                        // Get Fullfilment ID
                        int ffid = s.LastIndexOf("Fulfillment Id", iindex,StringComparison.CurrentCultureIgnoreCase);

                        istart = s.IndexOf(":", ffid);
                        if (istart > 0)
                        {
                            int istop = s.IndexOf('\n', istart);
                            if (istop > 0)
                            {
                                // Same colon-to-newline extraction. m_FillId ends up holding the
                                // last fulfillment ID parsed.
                                fulfillment = s.Substring(istart + 1, istop - istart);
                                fulfillment = fulfillment.Trim();
                                m_FillId = fulfillment.Trim();
                            }   // istop
                        }   // istart
                    }   // iindex>0

                    // A record is added even when some fields were not found, and missing fields
                    // stay empty.
                    m_LR.Add(new LRecord(entitlement, fulfillment, sExpireDate, SN, prodname));

                    // The next search starts 10 characters past this label, so the same label is
                    // not matched again.
                    iindex = s.IndexOf("Product Id :", iindex + 10, StringComparison.CurrentCultureIgnoreCase);
                }   // iindex > 0
                
            }   // notnullorempty

            if (m_LR.Count > 0)
            {
                // Sorts by expiry, earliest first. Any index tracked before this point refers to
                // the unsorted order.
                m_LR.Sort();
                // With no usable activation code and a TorvoTro product, the loop keeps
                // overwriting, so the last TorvoTro record wins. In ascending order that is the
                // one with the latest expiry. The product check on the form field ignores case,
                // but the check on each record does not.
                if (m_sActCode.Length <= 10 && string.Compare(this.m_sProName, "TorvoTro",true)==0) //Just select greatest expire one
                {
                    foreach (LRecord lr in this.m_LR)
                    {
                        if (string.Compare(lr.prodName, "TorvoTro") == 0)
                            m_sActCode= lr.entid;
                    }
                }       // GetTorvoTro
                // Recomputed after the sort so that it points at the last record, the one with the
                // latest expiry.
                m_nMaxExpiredateIndex = m_LR.Count - 1;
            }       // m_LR.Count
            return 0;
        }   //Get TSPrevue

        //
        // APP.TRAN
        //
        int GetTrustStorageInfo(bool UIout)
        {
            // The parameter is overwritten, so every call uses /c and cmd exits when the utility
            // finishes.
            UIout = true;
            string args = "-viewlong";

            Process p = new Process();
            string curpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // Moves the process working directory to the executable's folder, so cmd finds the
            // utility there.
            Directory.SetCurrentDirectory(curpath);

            // The client utility is used when m_bIsClient is true, and the server utility
            // otherwise.
            if (m_bIsClient)
            {
                p.StartInfo.FileName = "cmd.exe";
                if (!UIout)
                    args = "/k appcomptranutil.exe " + args;
               else 
                    args = "/c appcomptranutil.exe " + args;
            }
            else
            {
                p.StartInfo.FileName = "cmd.exe";
                if (!UIout)
                    args = "/k servercomptranutil.exe " + args;
                else
                    args = "/c servercomptranutil.exe " + args;
            }

            p.StartInfo.Arguments = args;
            p.StartInfo.CreateNoWindow = true;
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            // Runs hidden with both output streams redirected, so the listing can be parsed and is
            // not shown in a window.
            p.Start();

            // Standard output is read to the end first, and only then standard error.
            this.m_sTStext = p.StandardOutput.ReadToEnd();
            string error = p.StandardError.ReadToEnd();
            // Standard error is appended even when it is empty, which adds a blank line to the
            // status box.
            status.AppendText( error+"\r\n");
            p.Close();
            return 0;

        }       // GetTrustStorageInfo

        //
        // Run two command
        //
        void runTwoCommand(String args1, String args2, bool UIout = false)
        {
            Process command = new Process();
            string curpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            Directory.SetCurrentDirectory(curpath);
            string args = "";

            if (m_bIsClient)
            {
                command.StartInfo.FileName = "cmd.exe";
                // The & lets cmd run the second utility call after the first. /k keeps the console
                // open afterwards, while /c closes it.
                if (!UIout)
                    args = "/k appcomptranutil.exe " + args1 + "&appcomptranutil.exe "+args2;
                else
                    args = "/c appcomptranutil.exe " + args1 + "&appcomptranutil.exe " + args2;
            }
            else
            {
                command.StartInfo.FileName = "cmd.exe";
                if (!UIout)
                    args = "/k servercomptranutil.exe " + args1 + "&appcomptranutil.exe "+args2;
                else
                    args = "/c servercomptranutil.exe " + args1 + "&appcomptranutil.exe " + args2;
            }
            command.StartInfo.Arguments = args;

            // The process is started only when UIout is false, and then in a visible shell window
            // without waiting.
            if (!UIout)
            {
                command.StartInfo.UseShellExecute = true;
                command.Start();
            }       // not UIout

        }       // runtwocommand


        //
        // Local function: Run command 
        //
        void runCommand(String args, bool UIout = false, bool bRenew=false, bool bshowstatus=true)
        {
            // Runs before the /k or /c prefix is added, so only the caller's arguments lose these
            // characters, including any inside file paths or IDs.
            args = StripShellChars(args);
            Process command = new Process();
            string curpath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The caller's working directory is saved here and restored once the command has
            // finished.
            string oldpath = Directory.GetCurrentDirectory();

            Directory.SetCurrentDirectory(curpath);

            if (m_bIsClient)
            {
                command.StartInfo.FileName = "cmd.exe";
                // /k keeps the console open after the utility exits, and /c closes it.
                if( !UIout)
                    args = "/k appcomptranutil.exe " + args;
                else
                    args = "/c appcomptranutil.exe " + args;
            }
            else
            {
                command.StartInfo.FileName = "cmd.exe";
                if (!UIout)
                    args = "/k servercomptranutil.exe " + args;
                else
                    args = "/c servercomptranutil.exe " + args;
            }

            command.StartInfo.Arguments = args;

            // Visible console mode. Because of /k, WaitForExit returns only when the user closes
            // the window, and the UI thread is blocked until then.
            if (!UIout)
            {
                command.StartInfo.UseShellExecute = true;
                command.Start();
                command.WaitForExit();
            }            // UIout
            else
            {
                // Hidden mode. Output is captured, and stdout is read to the end before stderr.
                command.StartInfo.CreateNoWindow = true;
                command.StartInfo.UseShellExecute = false;
                command.StartInfo.RedirectStandardOutput = true;
                command.StartInfo.RedirectStandardError = true;
                command.Start();
                string output = command.StandardOutput.ReadToEnd();

                if (bshowstatus)
                {
                    // Only the text shown to the user is relabelled, so it uses the form's term
                    // Activation Id. The utility output itself is unchanged.
                    output = output.Replace("Entitlement Id", "Activation Id");
                    status.AppendText(output + "\r\n");
                }   // bshowstatus

                string error = command.StandardError.ReadToEnd();

                status.AppendText(error + "\r\n");
                command.Close();
            }
            Directory.SetCurrentDirectory(oldpath);
        }       // runcommand    

        /// <summary>
        /// Removes every &amp;, |, &lt;, &gt; and ^ character. For example, "-a AB&amp;C|D" becomes
        /// "-a ABCD".
        /// </summary>
        string StripShellChars(string value)
        {
            foreach (char ch in "&|<>^")
                value = value.Replace(ch.ToString(), "");
            return value;
        }

        /// <summary>
        /// For "License request files" and "*.xml", builds "License request files (*.xml)|*.xml|All
        /// Files (*.*)|*.*".
        /// </summary>
        private string GetFilter(string desc, string glob)
        {
            return desc + " (" + glob + ")|" + glob + "|All Files (*.*)|*.*";
        }

        /// <summary>
        /// Returns the chosen path, or null when the dialog is not closed with OK.
        /// </summary>
        private string GetFilename(FileDialog fd, string desc, string glob)
        {
            fd.Filter = GetFilter(desc, glob);
            if (fd.ShowDialog() == DialogResult.OK)
                return fd.FileName;
            else
                return null;
        }

        private string GetOpenFilename(string desc, string glob)
        {
            return GetFilename(new OpenFileDialog(), desc, glob);
        }

        private string GetSaveFilename(string desc, string glob)
        {
            return GetFilename(new SaveFileDialog(), desc, glob);
        }

        // Filter  files

        private string GetAsrFilename() { return GetOpenFilename("FlexNet ASR Files", "*.asr"); }

        /// <summary>
        /// Request files are chosen through a save dialog, because the utility creates them.
        /// </summary>
        private string GetReqFilename() { return GetSaveFilename("License request files", "*.xml"); }

        /// <summary>
        /// Response files are chosen through an open dialog, because they must already exist.
        /// </summary>
        private string GetRespFilename() { return GetOpenFilename("License response files", "*.xml"); }

        private enum ActivityModes
        {
            Activation, Repair, Return, Update
        }

        /// <summary>
        /// Shared by the three offline radios. Switching raises it twice, once for the radio that
        /// is unchecked and once for the one that is checked, and both runs read the same final
        /// state.
        /// </summary>
        private void fileActivationRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (fileActivationRadio.Checked)
            {
                FileMode = ActivityModes.Activation;
                lbIDOffline.Text = "Activation ID";
            }
            else if (fileRepairRadio.Checked)
            {
                FileMode = ActivityModes.Repair;
                lbIDOffline.Text = "Fulfillment ID";
            }
            else
            {
                FileMode = ActivityModes.Return;
                lbIDOffline.Text = "Fulfillment ID";
            }
        }

        private void btOKServerSet_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(tbFloatServer.Text))
            {
                MessageBox.Show("Please enter license server name or ID", this.Text);
                return;
            }   // null tback

            string env = "@" + tbFloatServer.Text;
            if (!string.IsNullOrWhiteSpace(tbPort.Text))
                env = tbPort.Text + env;
            try
            {
                Environment.SetEnvironmentVariable("VELDELIX_LICENSE_FILE", env, EnvironmentVariableTarget.User);
            }
            catch (Exception ex)
            {
                // Writing the user-level variable can fail, for example through a security
                // exception, and the error is reported in the status box.
                status.AppendText("Set Environmental Variable Failed:\r\n" + ex.Message + "\nTry run as Administrator\r\n");
            }
        }

        //
        // View floating server
        //
        private void btViewConnection_Click(object sender, EventArgs e)
        {
            // A machine-level setting wins over a user-level one, and only the first non-blank
            // value is shown.
            var sMac = System.Environment.GetEnvironmentVariable("VELDELIX_LICENSE_FILE",EnvironmentVariableTarget.Machine);
            var sUser = System.Environment.GetEnvironmentVariable("VELDELIX_LICENSE_FILE", EnvironmentVariableTarget.User);

            if (!string.IsNullOrWhiteSpace(sMac))
            {
                status.AppendText(sMac + "\n");
                status.Update();
                return;
            }           // machin ewide
            else if (!String.IsNullOrWhiteSpace(sUser))
            {
                status.AppendText(sUser + "\n");
                status.Update();
                return;
            }   // user wide

            MessageBox.Show(this, "No floating server connection Set",this.Text);
        }           // viewConnection

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //
        // Active changed  start
        //
        private void rbActivate_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the activate, repair and return radios; checking rbRenew reaches it by
            // unchecking one of them. Storage is reloaded only when the reload flag is set.
            // Activate and renew list entitlement IDs, while repair and return list fulfillment
            // IDs, and the first entry is selected.
            GetTorvoTroTS();
            if (rbActivate.Checked)
            {
                FileMode = ActivityModes.Activation;
                lbIDOnline.Text = "Activation Id";
                activationID.Items.Clear();
                foreach(LRecord lrd in this.m_LR)
                    activationID.Items.Add(lrd.entid);

                if (activationID.Items.Count > 0)
                    activationID.SelectedIndex = 0;
                else
                    activationID.Text = "";
            }   // activation
            else if (rbRenew.Checked)
            {
                // The renew branch leaves FileMode at its previous value.
                lbIDOnline.Text = "Activation Id";
                activationID.Items.Clear();
                foreach (LRecord lrd in this.m_LR)
                    activationID.Items.Add(lrd.entid);

                if (activationID.Items.Count > 0)
                    activationID.SelectedIndex = 0;
                else
                    activationID.Text = "";
            }   // rbrenew
            else if (rbRepair.Checked)
            {
                FileMode = ActivityModes.Repair;
                lbIDOnline.Text = "Fulfillment ID";
                activationID.Items.Clear();
                foreach (LRecord lrd in this.m_LR)
                    activationID.Items.Add(lrd.fid);

                if (activationID.Items.Count > 0)
                    activationID.SelectedIndex = 0;
                else
                    activationID.Text = "";
            }   // Repair
            else if (rbReturn.Checked)
            {
                FileMode = ActivityModes.Return;
                lbIDOnline.Text = "Fulfillment ID";
                activationID.Items.Clear();
                foreach (LRecord lrd in this.m_LR)
                    activationID.Items.Add(lrd.fid);

                if (activationID.Items.Count > 0)
                    activationID.SelectedIndex = 0;
                else
                    activationID.Text = "";
            }   // returm
        }           // rbChanged

        //
        // Run the update command to activate as well as get/renew secure section
        //
        public void runUpdateCMD(String args, string sactid="", bool UIout = false, bool bRenew = false)
        {
            // Reads the storage listing directly on every call, without the reload flag, so the
            // lookup sees the current state.
            GetTrustStorageInfo(false);
            string s = this.m_sTStext;
            // Get Secure section INfo
            if (string.IsNullOrEmpty(sactid))
                sactid = activationID.Text.Trim();

            string sfulfillmentid = "";
            if (!string.IsNullOrEmpty(s))
            {
                // Walks the entitlement labels and fulfillment labels in step, pairing the nth of
                // each. When a match is found, istart points at that pair's fulfillment label.
                int iindex = s.IndexOf("Entitlement Id", StringComparison.CurrentCultureIgnoreCase);
                int istart =s.IndexOf("Fulfillment Id", StringComparison.CurrentCultureIgnoreCase);
                while (iindex >= 0)
                {
                    int istart2 = s.IndexOf(":", iindex);
                    if (istart2 > 0)
                    {
                        int istop2 = s.IndexOf('\n', istart2);
                        if (istop2 > 0)
                        {
                            string sentid= s.Substring(istart2 + 1, istop2 - istart2);
                            sentid = sentid.Trim();
                            // The match ignores case, like the lookups in the constructor and
                            // Form2_Load, and the stored spelling is sent on.
                            if (string.Compare(sentid, sactid, true) == 0)
                            {
                                sactid = sentid;
                                break;
                            }   // ==
                        }   // stop
                    }   // start

                    // Both positions advance together. When both labels occur equally often and
                    // nothing matches, istart reaches -1 and only a plain activation follows.
                    istart = s.IndexOf("Fulfillment Id", istart+1, StringComparison.CurrentCultureIgnoreCase);
                    iindex = s.IndexOf("Entitlement Id", iindex+1, StringComparison.CurrentCultureIgnoreCase);
                }   // >=0
                // Reads the paired fulfillment ID with the same colon-to-newline extraction used
                // elsewhere.
                if (!string.IsNullOrEmpty(sactid) && istart >= 0)
                {
                    int istart2 = s.IndexOf(":", istart);
                    int istop2 = s.IndexOf('\n', (istart2));
                    if (istop2 > 0)
                    {
                        sfulfillmentid = s.Substring(istart2 + 1, istop2 - istart2);
                        sfulfillmentid =sfulfillmentid.Trim();
                    }   // stop
                }   //mat
            }   // not null

            //Get Host IP 
            string hostName = Dns.GetHostName();

            foreach (IPAddress fip in Dns.GetHostAddresses(hostName))
            {
                if (fip.AddressFamily == AddressFamily.InterNetwork)
                {
                    hostName = hostName + " IP " + fip.ToString();
                    break;
                }
            }
            hostName = "\"" + hostName + "\"";
            // When an existing fulfillment was found, one command returns it and activates the ID
            // again. With no fulfillment it only activates, and with no ID nothing runs.
            if (!string.IsNullOrEmpty(sfulfillmentid) && !string.IsNullOrEmpty(sactid))
            {
                args = "-t " + this.m_sflexsev + " -return " + sfulfillmentid + " -a " + sactid +" vendor{Host_Machine=" + hostName + "}";
                runCommand(args, false, false, true);
            }       // fulfillmentid
            else if (!string.IsNullOrEmpty(sactid))
            {
                // Produces "-t <service> -a <id> vendor{Host_Machine="<host> IP <ip>"}".
                args = "-t " + m_sflexsev + " -a " + sactid + " vendor{Host_Machine="+hostName+"}";
                runCommand(args, false, false, true);
            }       // just activation
        }       // runUpdateCMD

        private void btAct_Click(object sender, EventArgs e)
        {
            // Nothing runs unless a DNS lookup of a public host name succeeds. HasConnection has
            // already shown its warning when it fails.
            if (!HasConnection())
                return;

            string sargs = "";
            // The message names the ID type the selected mode expects.
            if ((activationID.Text.Trim() == "" || string.IsNullOrEmpty(activationID.Text)) )
            {
                if(rbActivate.Checked)
                    status.AppendText("Enter valid Activation ID. Activate ID has sent to you in an email after your purchase.\r\n");
                else if( rbRenew.Checked)
                    status.AppendText("Enter valid Entitlement ID. Activate ID has sent to you in an email after your purchase.\r\n");
                else
                    status.AppendText("Enter valid Fulfillment ID. Fulfillment ID can be found by click \"View Storage\" button\r\n");
                return;
            }    // null

            // This forces the next GetTorvoTroTS call to reread storage after the command changes
            // it.
            m_bNeedReloadTS = true;

            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string op = "";
                if (rbRenew.Checked)
                {
                    // Renewal runs no command. It opens the renewal web page for the entered ID
                    // through the shell.
                    Process.Start("Https://licensing.example/renew/ProcessRenewal?Act=" + activationID.Text.Trim());
                }
                else if (rbActivate.Checked || m_bShowOnlyActivation)
                {
                    // runUpdateCMD gets an empty ID, so it reads the combo text itself and looks
                    // up that ID's existing fulfillment.
                    op = " -a ";
                    this.runUpdateCMD(sargs, "", false);
                }   // activation chec
                else
                {
                    if (rbRepair.Checked)
                        op = " -repair ";
                    else if( rbReturn.Checked)
                        op = " -return ";

                    // Repair and return send the trimmed combo text, which holds a fulfillment ID
                    // in these modes.
                    sargs = "-t " + m_sflexsev +op + activationID.Text.Trim();
                    runCommand(sargs, false, false, true);
                }   // 
            }       // try
            catch (Exception ex)
            {
                // The error heading follows the radio that is checked when the exception is
                // caught.
                if (rbActivate.Checked)
                    status.AppendText("Activate Failed:\r\n" + ex.Message + "\r\n");
                else if (rbRenew.Checked)
                    status.AppendText("Purchase Renewal Failed:\r\n" + ex.Message + "\r\n");
                else if (rbRepair.Checked)
                    status.AppendText("Repair Failed:\r\n" + ex.Message + "\r\n");
                else 
                    status.AppendText("Return Failed:\r\n" + ex.Message + "\r\n");

            }   // catch
            Cursor.Current = Cursors.Default;
        }

        
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The subject is already percent-encoded, because it goes straight into a mailto link.
            string subject = "subject=TorvoTro%20renewal%20information%20";
            // When renewal is not checked or nothing is selected, renewal is checked for the user
            // and the click must be repeated.
            if (!this.rbRenew.Checked || activationID.SelectedIndex<0)
            {
                rbRenew.Checked = true;
                MessageBox.Show(this, "Please verify that Purchase Renewal is checked and activation id is selected",this.Text);
                return;
            }
            // SelectedIndex is valid for m_LR only because the combo was filled from m_LR in the
            // same order.
            string sentitlement = this.m_LR[activationID.SelectedIndex].entid.Trim();
            string bodyurl = "Https%3A%2F%2Flicensing.example%2Frenew%2FProcessRenewal%3FAct%3D" +sentitlement;
            string sexpiredate = this.m_LR[activationID.SelectedIndex].expired;
            string prodname = this.m_LR[activationID.SelectedIndex].prodName;

            // %20 encodes spaces, and %0D%0A puts a blank line before the renewal link.
            sexpiredate = "%20The%20current%20subscription%20expires%20on%20" + sexpiredate;
            string body = "Please%20use%20the%20following%20link%20to%20renew%20the%20annual%20subscription%20for%20TorvoTro%2E"+sexpiredate+".%0D%0A%0D%0A"+bodyurl;
            if (!string.IsNullOrEmpty(prodname))
            {
                // Every "TorvoTro" in the subject and body is replaced by the stored product name,
                // when that name is known.
                subject = subject.Replace("TorvoTro", prodname);
                body = body.Replace("TorvoTro", prodname);
            }
            // A mailto link with no recipient opens a new message in the default mail client.
            Process.Start("mailto:?" + subject + "&body=" + body);
        }

        //
        // Borrow license fomr local license server
        //
        private void btBorrow_Click(object sender, EventArgs e)
        {
            string s = "";
            // The license server comes from the license-file environment variable, with the
            // machine-level value taken first. Without either value nothing runs.
            var sMac= System.Environment.GetEnvironmentVariable("VELDELIX_LICENSE_FILE",EnvironmentVariableTarget.Machine);
            var sUser = System.Environment.GetEnvironmentVariable("VELDELIX_LICENSE_FILE", EnvironmentVariableTarget.User);
            if (!string.IsNullOrWhiteSpace(sMac))
                s = sMac;
            else if (!String.IsNullOrWhiteSpace(sUser))
                s = sUser;
            else
            {
                MessageBox.Show(this,"No floating server connection Set",this.Text);
                return;
            }    // no env
            string sid = "";
            // An empty or whitespace-only ID is rejected with a message that matches the selected
            // mode.
            if (this.cbBorrowReturn.Text.Trim() == "" || string.IsNullOrEmpty(cbBorrowReturn.Text))
            {
                if(rdBorrow.Checked)
                    MessageBox.Show(this,"Enter valid Activation Id",this.Text);
                else
                    MessageBox.Show(this,"Enter valid fullfilment Id",this.Text);
                return;
            }       // cbBorrowReturn
            sid=cbBorrowReturn.Text.Trim();

            // Borrowing uses -a with an activation ID, and returning uses -return with a
            // fulfillment ID.
            string op = " -a ";
            if (!rdBorrow.Checked)
                op = " -return ";

            // Sends the port@server value after -t, so the utility talks to the local server
            // instead of the online service.
            string sargs = "-t " + s + op + sid;
            runCommand(sargs, false, false, true);
        }           // btBorrorw

        /// <summary>
        /// Like the borrow return, but it reads the ID from the online activation combo and always
        /// sends -return to the configured server.
        /// </summary>
        private void btReturnLocal_Click(object sender, EventArgs e)
        {
            string s = "";
            var sMac = System.Environment.GetEnvironmentVariable("VELDELIX_LICENSE_FILE", EnvironmentVariableTarget.Machine);
            var sUser = System.Environment.GetEnvironmentVariable("VELDELIX_LICENSE_FILE", EnvironmentVariableTarget.User);
            if (!string.IsNullOrWhiteSpace(sMac))
                s = sMac;
            else if (!String.IsNullOrWhiteSpace(sUser))
                s = sUser;
            else
            {
                MessageBox.Show(this, "No floating server connection Set", this.Text);
                return;
            }    // no env
            string sid = "";
            if (activationID.Text.Trim() == "" || string.IsNullOrEmpty(activationID.Text) )
            {
                MessageBox.Show(this, "Enter valid fullfilment Id", this.Text);
                return;
            }       // cbBorrowReturn
            sid = activationID.Text.Trim();

            string sargs = "-t " + s + " -return " + sid;
            runCommand(sargs, false, false, true);
        }               // return

        /// <summary>
        /// Shows or hides the five borrow controls together, following the checkbox. Form2_Load
        /// hides them at start.
        /// </summary>
        private void ckBorrowReturn_Click(object sender, EventArgs e)
        {
            if (ckBorrowReturn.Checked)
            {
                btBorrow.Visible=true;
                rdBorrow.Visible=true;
                rdReturnB.Visible=true;
                lbBorrowReturn.Visible=true;
                cbBorrowReturn.Visible=true;
            }
            else
            {
                btBorrow.Visible = false;
                rdBorrow.Visible = false;
                rdReturnB.Visible = false;
                lbBorrowReturn.Visible = false;
                cbBorrowReturn.Visible = false;
            }
        }

        /// <summary>
        /// Only rdBorrow has this handler. Choosing the return radio unchecks rdBorrow, which
        /// raises the handler and switches the list to fulfillment IDs.
        /// </summary>
        private void rdBorrow_CheckedChanged(object sender, EventArgs e)
        {
            GetTorvoTroTS();
            if (rdBorrow.Checked)
            {
                lbBorrowReturn.Text = "Activation ID";
                FileMode = ActivityModes.Activation;
                cbBorrowReturn.Items.Clear();
                foreach (LRecord lrd in this.m_LR)
                    cbBorrowReturn.Items.Add(lrd.entid);

                if (cbBorrowReturn.Items.Count > 0)
                    cbBorrowReturn.SelectedIndex = 0;
                else
                    cbBorrowReturn.Text = "";
            }   // activation
            else
            {
                lbBorrowReturn.Text = "Fullfilment ID";
                FileMode = ActivityModes.Return;
                cbBorrowReturn.Items.Clear();
                foreach (LRecord lrd in this.m_LR)
                    cbBorrowReturn.Items.Add(lrd.fid);

                if (cbBorrowReturn.Items.Count > 0)
                    cbBorrowReturn.SelectedIndex = 0;
                else
                    cbBorrowReturn.Text = "";
            }   // returm
        }
        /// <summary>
        /// Treats a successful DNS lookup of a public host name as a working internet connection.
        /// Any exception shows a warning and returns false.
        /// </summary>
        public static bool HasConnection()
        {
            try
            {
                System.Net.Dns.GetHostEntry("www.google.com");
                return true;
            }
            catch
            {
                MessageBox.Show("No Internet connection detected","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Null passes through unchanged. Otherwise the path is trimmed and wrapped in quotes
        /// unless it already starts or ends with one. For example, C:\a b.xml becomes "C:\a b.xml"
        /// so cmd reads it as one argument.
        /// </summary>
        string AddQuoteToFileName(string fileName)
        {
            if (fileName == null)
                return null;
            fileName = fileName.Trim();
            if (!fileName.StartsWith("\"") && !fileName.EndsWith("\""))
            {
                fileName = "\"" + fileName + "\"";
            }
            return fileName;
        }       // AddQuote
    }
}
