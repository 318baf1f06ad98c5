/*
 * Lets the user see or enter up to four flight segments and, when none were found, sends them as
 * host commands before moving on to the agent form. The constructor activates a COM object by
 * ProgID, and Load runs an XML query through it by late binding. Load reads AirSeg and OpenAirSeg
 * nodes from the reply into Module1.objArrFltDetails, orders them by segment number into
 * Module1.objArrFltMain, then fills and locks the rows. When no segment comes back, Load puts four
 * blank entries into objArrFltMain instead, and the rows become editable through their check
 * boxes. Next validates the checked rows, copies them into objArrFltMain with
 * storeAllFormEntryFlt, sends them with SaveFlightInformation, then opens frmAgentInformation or
 * exits, depending on Module1.blnSuccess.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Configuration;
using System.Collections;

using System.Reflection;
using Marine_Script_Proj;


namespace Marine_Script_Proj
{
    public class frmFlightSegmentInf : Form
    {
        #region Controls

        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Button btnCancel;
        internal System.Windows.Forms.Button btnNext;
        /// <summary>
        /// Each row n (1 to 4) has six boxes, txtYYn, txtFLTn, txtCLSn, txtDATEn, txtOACn and
        /// txtDACn, enabled only while chkFlightn is checked; row n always maps to
        /// objArrFltMain[n-1].
        /// </summary>
        internal System.Windows.Forms.TextBox txtDAC4;
        internal System.Windows.Forms.TextBox txtOAC4;
        internal System.Windows.Forms.TextBox txtDATE4;
        internal System.Windows.Forms.TextBox txtCLS4;
        internal System.Windows.Forms.TextBox txtFLT4;
        internal System.Windows.Forms.TextBox txtYY4;
        internal System.Windows.Forms.TextBox txtDAC3;
        internal System.Windows.Forms.TextBox txtOAC3;
        internal System.Windows.Forms.TextBox txtDATE3;
        internal System.Windows.Forms.TextBox txtCLS3;
        internal System.Windows.Forms.TextBox txtFLT3;
        internal System.Windows.Forms.TextBox txtYY3;
        internal System.Windows.Forms.TextBox txtDAC2;
        internal System.Windows.Forms.TextBox txtOAC2;
        internal System.Windows.Forms.TextBox txtDATE2;
        internal System.Windows.Forms.TextBox txtCLS2;
        internal System.Windows.Forms.TextBox txtFLT2;
        internal System.Windows.Forms.TextBox txtYY2;
        internal System.Windows.Forms.TextBox txtDAC1;
        internal System.Windows.Forms.TextBox txtOAC1;
        internal System.Windows.Forms.TextBox txtDATE1;
        internal System.Windows.Forms.TextBox txtCLS1;
        internal System.Windows.Forms.TextBox txtFLT1;
        internal System.Windows.Forms.TextBox txtYY1;
        internal System.Windows.Forms.CheckBox chkFlight4;
        internal System.Windows.Forms.CheckBox chkFlight3;
        internal System.Windows.Forms.CheckBox chkFlight2;
        internal System.Windows.Forms.CheckBox chkFlight1;
        internal System.Windows.Forms.Label lblDC;
        internal System.Windows.Forms.Label lblOC;
        internal System.Windows.Forms.Label lblDate;
        internal System.Windows.Forms.Label lblCLS;
        internal System.Windows.Forms.Label lblFlt;
        internal System.Windows.Forms.Label lblYY;
        internal System.Windows.Forms.Label lblFlightSegment;

        /// <summary>
        /// Container for designer components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Global Declarations

        /// <summary>
        /// Scratch references reused by Load, storeAllFormEntryFlt and SaveFlightInformation; they
        /// point at entries held in Module1's lists, so writes through them change those shared
        /// entries.
        /// </summary>
        ArrFltDetails arrFlt;
        ArrFltDetails arrFltTemp;
        ArrFltDetails arrFltOuter;
        ArrFltDetails arrFltInner;
        ArrFltDetails arrFltDetails;
        /// <summary>
        /// Node lists from the query reply, kept as fields so the segment loops in Load can index
        /// them.
        /// </summary>
        XmlNodeList strPNRAirSegInfo;
        XmlNodeList strPNROpenAirSegInfo;

        /// <summary>
        /// Holds the parsed reply for this form; it is a separate instance from Module1._objXMLPNR.
        /// </summary>
        XmlDocument _objXMLPNR = new XmlDocument();

        /// <summary>
        /// This form's own helper instance, used by SaveFlightInformation to send commands; the
        /// date check in btnNext_Click goes through Module1.objcommon instead.
        /// </summary>
        clsCommon objcommon = new clsCommon();
        /// <summary>
        /// Counts of AirSeg and OpenAirSeg nodes and their sum; intTotalSegment stays 0 when the
        /// query reply is blank, which sends Load down the blank-rows branch.
        /// </summary>
        int intCountSeg = 0 ;
        int intCountOpenSeg = 0 ;
        int intTotalSegment = 0 ;

        /// <summary>
        /// Last command sent, and the reply text returned for it.
        /// </summary>
        string strCommand = "";
        string strBuffer = "";

        /// <summary>
        /// Late-bound COM instance created in the constructor; it stays null if activation fails.
        /// </summary>
        object objViewPointDLL = null;
        /// <summary>
        /// Request passed as the first argument of ExecuteXMLQuery; CurrentPNR is left empty in it.
        /// </summary>
        string _strPNRBFMan11AndETicketRet = "<PNRBFManagement_11>"
                                                      + "<PNRBFRetrieveMods>"
                                                      + "<CurrentPNR></CurrentPNR>"
                                                      + "</PNRBFRetrieveMods>"
                                                      + "<FareRedisplayMods>"
                                                        + "<DisplayAction>"
                                                            + "<Action>I</Action>"
                                                        + "</DisplayAction>"
                                                        + "</FareRedisplayMods>"
                                                     + "</PNRBFManagement_11>";

        /// <summary>
        /// Second query argument: vendor and source values from four AppSettings keys, plus an
        /// empty User block. Field initializers run before the constructor body, so a missing key
        /// throws before the try block there is reached.
        /// </summary>
        string _strAppVndSourceDet = "<Application><VendorId>" + ConfigurationManager.AppSettings["XMLAPI_VendorId"].ToString() + "</VendorId>" +
                                            "<VendorType>" + ConfigurationManager.AppSettings["XMLAPI_VendorType"].ToString() + "</VendorType>" +
                                            "<SourceId>" + ConfigurationManager.AppSettings["XMLAPI_SourceId"].ToString() + "</SourceId>" +
                                            "<SourceType>" + ConfigurationManager.AppSettings["XMLAPI_SourceType"].ToString() + "</SourceType>" +
                                            "</Application>" +
                                            "<User>" +
                                            "<UserId></UserId>" +
                                            "<Pseudo></Pseudo>" +
                                            "</User>";


        /// <summary>
        /// Two-slot argument array for InvokeMember, filled in Load in request-then-application
        /// order.
        /// </summary>
        string[] _strPassingArguments = new string[2];
        string _strQueryResponse = "";
        /// <summary>
        /// Taken from the activated session object. Null when the ProgID can't be activated, and
        /// then the InvokeMember call in Load throws into its handler.
        /// </summary>
        Type oVPType;
        #endregion

        #region Form Event

        /// <summary>
        /// Builds the controls first, then activates the COM object by ProgID. Any activation error
        /// goes to ExceptionHandler and the form is still created, with objViewPointDLL and oVPType
        /// left null.
        /// </summary>
        public frmFlightSegmentInf()
        {
            InitializeComponent();
            try
            {
                objViewPointDLL = Microsoft.VisualBasic.Interaction.CreateObject("Viewpoint.ViewpointSrv");
                if (objViewPointDLL != null)
                {
                    oVPType = objViewPointDLL.GetType();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "frmFlightSegmentInf", true, true, "");
            }
        }

        /// <summary>
        /// Releases designer components only when called from Dispose() rather than from a
        /// finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. All 24 text boxes start disabled, and MaxLength caps each row's input
        /// at 2, 4, 1, 5, 3 and 3 characters for YY, FLT, CLS, DATE, OAC and DAC; the
        /// five-character DATE box matches the DDMMM hint in Label1 and the output of FormatDate.
        /// The window title comes from the FormTitleText setting.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlightSegmentInf));
            this.Label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtDAC4 = new System.Windows.Forms.TextBox();
            this.txtOAC4 = new System.Windows.Forms.TextBox();
            this.txtDATE4 = new System.Windows.Forms.TextBox();
            this.txtCLS4 = new System.Windows.Forms.TextBox();
            this.txtFLT4 = new System.Windows.Forms.TextBox();
            this.txtYY4 = new System.Windows.Forms.TextBox();
            this.txtDAC3 = new System.Windows.Forms.TextBox();
            this.txtOAC3 = new System.Windows.Forms.TextBox();
            this.txtDATE3 = new System.Windows.Forms.TextBox();
            this.txtCLS3 = new System.Windows.Forms.TextBox();
            this.txtFLT3 = new System.Windows.Forms.TextBox();
            this.txtYY3 = new System.Windows.Forms.TextBox();
            this.txtDAC2 = new System.Windows.Forms.TextBox();
            this.txtOAC2 = new System.Windows.Forms.TextBox();
            this.txtDATE2 = new System.Windows.Forms.TextBox();
            this.txtCLS2 = new System.Windows.Forms.TextBox();
            this.txtFLT2 = new System.Windows.Forms.TextBox();
            this.txtYY2 = new System.Windows.Forms.TextBox();
            this.txtDAC1 = new System.Windows.Forms.TextBox();
            this.txtOAC1 = new System.Windows.Forms.TextBox();
            this.txtDATE1 = new System.Windows.Forms.TextBox();
            this.txtCLS1 = new System.Windows.Forms.TextBox();
            this.txtFLT1 = new System.Windows.Forms.TextBox();
            this.txtYY1 = new System.Windows.Forms.TextBox();
            this.chkFlight4 = new System.Windows.Forms.CheckBox();
            this.chkFlight3 = new System.Windows.Forms.CheckBox();
            this.chkFlight2 = new System.Windows.Forms.CheckBox();
            this.chkFlight1 = new System.Windows.Forms.CheckBox();
            this.lblDC = new System.Windows.Forms.Label();
            this.lblOC = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblCLS = new System.Windows.Forms.Label();
            this.lblFlt = new System.Windows.Forms.Label();
            this.lblYY = new System.Windows.Forms.Label();
            this.lblFlightSegment = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label1.Location = new System.Drawing.Point(202, 51);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(63, 13);
            this.Label1.TabIndex = 112;
            this.Label1.Text = "(DDMMM)";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(216, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 105;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(312, 189);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 104;
            this.btnNext.Text = "Next >";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtDAC4
            // 
            this.txtDAC4.Enabled = false;
            this.txtDAC4.Location = new System.Drawing.Point(347, 152);
            this.txtDAC4.MaxLength = 3;
            this.txtDAC4.Name = "txtDAC4";
            this.txtDAC4.Size = new System.Drawing.Size(40, 20);
            this.txtDAC4.TabIndex = 103;
            // 
            // txtOAC4
            // 
            this.txtOAC4.Enabled = false;
            this.txtOAC4.Location = new System.Drawing.Point(282, 152);
            this.txtOAC4.MaxLength = 3;
            this.txtOAC4.Name = "txtOAC4";
            this.txtOAC4.Size = new System.Drawing.Size(40, 20);
            this.txtOAC4.TabIndex = 102;
            // 
            // txtDATE4
            // 
            this.txtDATE4.Enabled = false;
            this.txtDATE4.Location = new System.Drawing.Point(200, 152);
            this.txtDATE4.MaxLength = 5;
            this.txtDATE4.Name = "txtDATE4";
            this.txtDATE4.Size = new System.Drawing.Size(64, 20);
            this.txtDATE4.TabIndex = 101;
            // 
            // txtCLS4
            // 
            this.txtCLS4.Enabled = false;
            this.txtCLS4.Location = new System.Drawing.Point(158, 152);
            this.txtCLS4.MaxLength = 1;
            this.txtCLS4.Name = "txtCLS4";
            this.txtCLS4.Size = new System.Drawing.Size(25, 20);
            this.txtCLS4.TabIndex = 100;
            // 
            // txtFLT4
            // 
            this.txtFLT4.Enabled = false;
            this.txtFLT4.Location = new System.Drawing.Point(95, 152);
            this.txtFLT4.MaxLength = 4;
            this.txtFLT4.Name = "txtFLT4";
            this.txtFLT4.Size = new System.Drawing.Size(40, 20);
            this.txtFLT4.TabIndex = 99;
            // 
            // txtYY4
            // 
            this.txtYY4.Enabled = false;
            this.txtYY4.Location = new System.Drawing.Point(45, 152);
            this.txtYY4.MaxLength = 2;
            this.txtYY4.Name = "txtYY4";
            this.txtYY4.Size = new System.Drawing.Size(35, 20);
            this.txtYY4.TabIndex = 98;
            // 
            // txtDAC3
            // 
            this.txtDAC3.Enabled = false;
            this.txtDAC3.Location = new System.Drawing.Point(347, 122);
            this.txtDAC3.MaxLength = 3;
            this.txtDAC3.Name = "txtDAC3";
            this.txtDAC3.Size = new System.Drawing.Size(40, 20);
            this.txtDAC3.TabIndex = 96;
            // 
            // txtOAC3
            // 
            this.txtOAC3.Enabled = false;
            this.txtOAC3.Location = new System.Drawing.Point(282, 122);
            this.txtOAC3.MaxLength = 3;
            this.txtOAC3.Name = "txtOAC3";
            this.txtOAC3.Size = new System.Drawing.Size(40, 20);
            this.txtOAC3.TabIndex = 95;
            // 
            // txtDATE3
            // 
            this.txtDATE3.Enabled = false;
            this.txtDATE3.Location = new System.Drawing.Point(201, 122);
            this.txtDATE3.MaxLength = 5;
            this.txtDATE3.Name = "txtDATE3";
            this.txtDATE3.Size = new System.Drawing.Size(64, 20);
            this.txtDATE3.TabIndex = 94;
            // 
            // txtCLS3
            // 
            this.txtCLS3.Enabled = false;
            this.txtCLS3.Location = new System.Drawing.Point(158, 122);
            this.txtCLS3.MaxLength = 1;
            this.txtCLS3.Name = "txtCLS3";
            this.txtCLS3.Size = new System.Drawing.Size(25, 20);
            this.txtCLS3.TabIndex = 93;
            // 
            // txtFLT3
            // 
            this.txtFLT3.Enabled = false;
            this.txtFLT3.Location = new System.Drawing.Point(95, 122);
            this.txtFLT3.MaxLength = 4;
            this.txtFLT3.Name = "txtFLT3";
            this.txtFLT3.Size = new System.Drawing.Size(40, 20);
            this.txtFLT3.TabIndex = 92;
            // 
            // txtYY3
            // 
            this.txtYY3.Enabled = false;
            this.txtYY3.Location = new System.Drawing.Point(45, 122);
            this.txtYY3.MaxLength = 2;
            this.txtYY3.Name = "txtYY3";
            this.txtYY3.Size = new System.Drawing.Size(35, 20);
            this.txtYY3.TabIndex = 91;
            // 
            // txtDAC2
            // 
            this.txtDAC2.Enabled = false;
            this.txtDAC2.Location = new System.Drawing.Point(347, 93);
            this.txtDAC2.MaxLength = 3;
            this.txtDAC2.Name = "txtDAC2";
            this.txtDAC2.Size = new System.Drawing.Size(40, 20);
            this.txtDAC2.TabIndex = 89;
            // 
            // txtOAC2
            // 
            this.txtOAC2.Enabled = false;
            this.txtOAC2.Location = new System.Drawing.Point(281, 93);
            this.txtOAC2.MaxLength = 3;
            this.txtOAC2.Name = "txtOAC2";
            this.txtOAC2.Size = new System.Drawing.Size(40, 20);
            this.txtOAC2.TabIndex = 88;
            // 
            // txtDATE2
            // 
            this.txtDATE2.Enabled = false;
            this.txtDATE2.Location = new System.Drawing.Point(200, 93);
            this.txtDATE2.MaxLength = 5;
            this.txtDATE2.Name = "txtDATE2";
            this.txtDATE2.Size = new System.Drawing.Size(64, 20);
            this.txtDATE2.TabIndex = 87;
            // 
            // txtCLS2
            // 
            this.txtCLS2.Enabled = false;
            this.txtCLS2.Location = new System.Drawing.Point(158, 93);
            this.txtCLS2.MaxLength = 1;
            this.txtCLS2.Name = "txtCLS2";
            this.txtCLS2.Size = new System.Drawing.Size(25, 20);
            this.txtCLS2.TabIndex = 86;
            // 
            // txtFLT2
            // 
            this.txtFLT2.Enabled = false;
            this.txtFLT2.Location = new System.Drawing.Point(95, 93);
            this.txtFLT2.MaxLength = 4;
            this.txtFLT2.Name = "txtFLT2";
            this.txtFLT2.Size = new System.Drawing.Size(40, 20);
            this.txtFLT2.TabIndex = 85;
            // 
            // txtYY2
            // 
            this.txtYY2.Enabled = false;
            this.txtYY2.Location = new System.Drawing.Point(45, 93);
            this.txtYY2.MaxLength = 2;
            this.txtYY2.Name = "txtYY2";
            this.txtYY2.Size = new System.Drawing.Size(35, 20);
            this.txtYY2.TabIndex = 84;
            // 
            // txtDAC1
            // 
            this.txtDAC1.Enabled = false;
            this.txtDAC1.Location = new System.Drawing.Point(347, 64);
            this.txtDAC1.MaxLength = 3;
            this.txtDAC1.Name = "txtDAC1";
            this.txtDAC1.Size = new System.Drawing.Size(40, 20);
            this.txtDAC1.TabIndex = 82;
            // 
            // txtOAC1
            // 
            this.txtOAC1.Enabled = false;
            this.txtOAC1.Location = new System.Drawing.Point(282, 64);
            this.txtOAC1.MaxLength = 3;
            this.txtOAC1.Name = "txtOAC1";
            this.txtOAC1.Size = new System.Drawing.Size(40, 20);
            this.txtOAC1.TabIndex = 81;
            // 
            // txtDATE1
            // 
            this.txtDATE1.Enabled = false;
            this.txtDATE1.Location = new System.Drawing.Point(201, 64);
            this.txtDATE1.MaxLength = 5;
            this.txtDATE1.Name = "txtDATE1";
            this.txtDATE1.Size = new System.Drawing.Size(64, 20);
            this.txtDATE1.TabIndex = 80;
            // 
            // txtCLS1
            // 
            this.txtCLS1.Enabled = false;
            this.txtCLS1.Location = new System.Drawing.Point(158, 64);
            this.txtCLS1.MaxLength = 1;
            this.txtCLS1.Name = "txtCLS1";
            this.txtCLS1.Size = new System.Drawing.Size(25, 20);
            this.txtCLS1.TabIndex = 79;
            // 
            // txtFLT1
            // 
            this.txtFLT1.Enabled = false;
            this.txtFLT1.Location = new System.Drawing.Point(95, 64);
            this.txtFLT1.MaxLength = 4;
            this.txtFLT1.Name = "txtFLT1";
            this.txtFLT1.Size = new System.Drawing.Size(40, 20);
            this.txtFLT1.TabIndex = 78;
            // 
            // txtYY1
            // 
            this.txtYY1.Enabled = false;
            this.txtYY1.Location = new System.Drawing.Point(45, 64);
            this.txtYY1.MaxLength = 2;
            this.txtYY1.Name = "txtYY1";
            this.txtYY1.Size = new System.Drawing.Size(35, 20);
            this.txtYY1.TabIndex = 77;
            // 
            // chkFlight4
            // 
            this.chkFlight4.AutoSize = true;
            this.chkFlight4.Location = new System.Drawing.Point(14, 158);
            this.chkFlight4.Name = "chkFlight4";
            this.chkFlight4.Size = new System.Drawing.Size(15, 14);
            this.chkFlight4.TabIndex = 97;
            this.chkFlight4.UseVisualStyleBackColor = true;
            this.chkFlight4.CheckedChanged += new System.EventHandler(this.chkFlight4_CheckedChanged);
            // 
            // chkFlight3
            // 
            this.chkFlight3.AutoSize = true;
            this.chkFlight3.Location = new System.Drawing.Point(14, 128);
            this.chkFlight3.Name = "chkFlight3";
            this.chkFlight3.Size = new System.Drawing.Size(15, 14);
            this.chkFlight3.TabIndex = 90;
            this.chkFlight3.UseVisualStyleBackColor = true;
            this.chkFlight3.CheckedChanged += new System.EventHandler(this.chkFlight3_CheckedChanged);
            // 
            // chkFlight2
            // 
            this.chkFlight2.AutoSize = true;
            this.chkFlight2.Location = new System.Drawing.Point(14, 99);
            this.chkFlight2.Name = "chkFlight2";
            this.chkFlight2.Size = new System.Drawing.Size(15, 14);
            this.chkFlight2.TabIndex = 83;
            this.chkFlight2.UseVisualStyleBackColor = true;
            this.chkFlight2.CheckedChanged += new System.EventHandler(this.chkFlight2_CheckedChanged);
            // 
            // chkFlight1
            // 
            this.chkFlight1.AutoSize = true;
            this.chkFlight1.Location = new System.Drawing.Point(14, 70);
            this.chkFlight1.Name = "chkFlight1";
            this.chkFlight1.Size = new System.Drawing.Size(15, 14);
            this.chkFlight1.TabIndex = 76;
            this.chkFlight1.UseVisualStyleBackColor = true;
            this.chkFlight1.CheckedChanged += new System.EventHandler(this.chkFlight1_CheckedChanged);
            // 
            // lblDC
            // 
            this.lblDC.AutoSize = true;
            this.lblDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDC.Location = new System.Drawing.Point(344, 38);
            this.lblDC.Name = "lblDC";
            this.lblDC.Size = new System.Drawing.Size(32, 13);
            this.lblDC.TabIndex = 111;
            this.lblDC.Text = "DAC";
            // 
            // lblOC
            // 
            this.lblOC.AutoSize = true;
            this.lblOC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOC.Location = new System.Drawing.Point(287, 38);
            this.lblOC.Name = "lblOC";
            this.lblOC.Size = new System.Drawing.Size(32, 13);
            this.lblOC.TabIndex = 110;
            this.lblOC.Text = "OAC";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(213, 38);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 13);
            this.lblDate.TabIndex = 109;
            this.lblDate.Text = "DATE";
            // 
            // lblCLS
            // 
            this.lblCLS.AutoSize = true;
            this.lblCLS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCLS.Location = new System.Drawing.Point(155, 38);
            this.lblCLS.Name = "lblCLS";
            this.lblCLS.Size = new System.Drawing.Size(30, 13);
            this.lblCLS.TabIndex = 108;
            this.lblCLS.Text = "CLS";
            // 
            // lblFlt
            // 
            this.lblFlt.AutoSize = true;
            this.lblFlt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlt.Location = new System.Drawing.Point(92, 38);
            this.lblFlt.Name = "lblFlt";
            this.lblFlt.Size = new System.Drawing.Size(29, 13);
            this.lblFlt.TabIndex = 107;
            this.lblFlt.Text = "FLT";
            // 
            // lblYY
            // 
            this.lblYY.AutoSize = true;
            this.lblYY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYY.Location = new System.Drawing.Point(42, 38);
            this.lblYY.Name = "lblYY";
            this.lblYY.Size = new System.Drawing.Size(23, 13);
            this.lblYY.TabIndex = 106;
            this.lblYY.Text = "YY";
            // 
            // lblFlightSegment
            // 
            this.lblFlightSegment.AutoSize = true;
            this.lblFlightSegment.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFlightSegment.Location = new System.Drawing.Point(117, 11);
            this.lblFlightSegment.Name = "lblFlightSegment";
            this.lblFlightSegment.Size = new System.Drawing.Size(202, 17);
            this.lblFlightSegment.TabIndex = 75;
            this.lblFlightSegment.Text = "Flight Segment Information";
            // 
            // frmFlightSegmentInf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 224);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.txtDAC4);
            this.Controls.Add(this.txtOAC4);
            this.Controls.Add(this.txtDATE4);
            this.Controls.Add(this.txtCLS4);
            this.Controls.Add(this.txtFLT4);
            this.Controls.Add(this.txtYY4);
            this.Controls.Add(this.txtDAC3);
            this.Controls.Add(this.txtOAC3);
            this.Controls.Add(this.txtDATE3);
            this.Controls.Add(this.txtCLS3);
            this.Controls.Add(this.txtFLT3);
            this.Controls.Add(this.txtYY3);
            this.Controls.Add(this.txtDAC2);
            this.Controls.Add(this.txtOAC2);
            this.Controls.Add(this.txtDATE2);
            this.Controls.Add(this.txtCLS2);
            this.Controls.Add(this.txtFLT2);
            this.Controls.Add(this.txtYY2);
            this.Controls.Add(this.txtDAC1);
            this.Controls.Add(this.txtOAC1);
            this.Controls.Add(this.txtDATE1);
            this.Controls.Add(this.txtCLS1);
            this.Controls.Add(this.txtFLT1);
            this.Controls.Add(this.txtYY1);
            this.Controls.Add(this.chkFlight4);
            this.Controls.Add(this.chkFlight3);
            this.Controls.Add(this.chkFlight2);
            this.Controls.Add(this.chkFlight1);
            this.Controls.Add(this.lblDC);
            this.Controls.Add(this.lblOC);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblCLS);
            this.Controls.Add(this.lblFlt);
            this.Controls.Add(this.lblYY);
            this.Controls.Add(this.lblFlightSegment);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmFlightSegmentInf";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ConfigurationManager.AppSettings["FormTitleText"].ToString();
            this.Load += new System.EventHandler(this.frmFlightSegmentInf_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Runs when the form loads. Depending on how many segments the query returns, it either
        /// fills the rows from them or seeds objArrFltMain with four blanks; any exception goes to
        /// ExceptionHandler and leaves the rows as they were at that point.
        /// </summary>
        private void frmFlightSegmentInf_Load(object sender, EventArgs e)
        {
            try
            {
                int intCount = 0;
                int intCountTmpSeg = 0;
                int intCountMainSeg = 0;


                // Cleared before the query, so a blank reply leaves the flag false and
                // btnNext_Click will validate and send the rows.
                Module1.blnSegmentFoundInExistingPnr = false;

                // Blocks the calling UI thread for one second before querying.
                System.Threading.Thread.Sleep(1000);

                _strPassingArguments[0] = _strPNRBFMan11AndETicketRet;
                _strPassingArguments[1] = _strAppVndSourceDet;
                // Late-bound call: ExecuteXMLQuery is invoked on the COM instance with the two
                // strings as its arguments. Convert.ToString turns a null return into an empty
                // string, which the check below treats as no reply.
                _strQueryResponse = Convert.ToString(oVPType.InvokeMember("ExecuteXMLQuery", BindingFlags.InvokeMethod, null, objViewPointDLL, _strPassingArguments));

                // Only a non-blank reply is parsed; otherwise intTotalSegment keeps its earlier
                // value, 0 on first load.
                if (_strQueryResponse != null && _strQueryResponse.Trim() != "")
                {
                    // A reply that is not well-formed XML throws here, and Load then ends in the
                    // handler without seeding objArrFltMain.
                    _objXMLPNR.LoadXml(_strQueryResponse);

                        // The // paths match PNRBFRetrieve elements at any depth; a node type
                        // missing from the reply gives an empty list, not null.
                        strPNRAirSegInfo = _objXMLPNR.DocumentElement.SelectNodes("//PNRBFRetrieve/AirSeg");
                        strPNROpenAirSegInfo = _objXMLPNR.DocumentElement.SelectNodes("//PNRBFRetrieve/OpenAirSeg");

                        intCountSeg = strPNRAirSegInfo.Count;
                        intCountOpenSeg = strPNROpenAirSegInfo.Count;
                        intTotalSegment = intCountSeg + intCountOpenSeg;
                }
                // checking whether flight segment exist or not in 
                if (intTotalSegment > 0)
                {
                    // Marks the rows as coming from the query, which makes btnNext_Click skip
                    // validation and sending.
                    Module1.blnSegmentFoundInExistingPnr = true;

                    // Air segments go in at their own index, so they keep reply order. Each child
                    // node read here must exist, since SelectSingleNode returns null for a missing
                    // one and reading InnerText on null throws.
                    for (intCount = 0; intCount < intCountSeg; intCount++)
                    {
                        arrFlt = new ArrFltDetails();
                        arrFlt.strSegNo = strPNRAirSegInfo[intCount].SelectSingleNode("SegNum").InnerText;
                        arrFlt.strYY = strPNRAirSegInfo[intCount].SelectSingleNode("AirV").InnerText;
                        arrFlt.strFLT = strPNRAirSegInfo[intCount].SelectSingleNode("FltNum").InnerText;
                        arrFlt.strCLS = strPNRAirSegInfo[intCount].SelectSingleNode("BIC").InnerText;
                        arrFlt.strDATE = FormatDate(strPNRAirSegInfo[intCount].SelectSingleNode("Dt").InnerText);
                        arrFlt.strOAC = strPNRAirSegInfo[intCount].SelectSingleNode("StartAirp").InnerText;
                        arrFlt.strDAC = strPNRAirSegInfo[intCount].SelectSingleNode("EndAirp").InnerText;
                        Module1.objArrFltDetails.Insert(intCount, arrFlt);

                    }

                    // Open segments have an optional FltNum, read as empty when absent. Each is
                    // inserted at index intCountSeg, right after the air segments, so later open
                    // segments land ahead of earlier ones: open segments read as A then B end up
                    // as B, A.
                    for (intCount = 0; intCount < intCountOpenSeg; intCount++)
                    {
                        arrFlt = new ArrFltDetails();

                        arrFlt.strSegNo = strPNROpenAirSegInfo[intCount].SelectSingleNode("SegNum").InnerText;
                        arrFlt.strYY = strPNROpenAirSegInfo[intCount].SelectSingleNode("AirV").InnerText;
                        if (strPNROpenAirSegInfo[intCount].SelectSingleNode("FltNum") != null)
                            arrFlt.strFLT = strPNROpenAirSegInfo[intCount].SelectSingleNode("FltNum").InnerText;
                        else
                            arrFlt.strFLT = "";
                        arrFlt.strCLS = strPNROpenAirSegInfo[intCount].SelectSingleNode("BIC").InnerText;
                        arrFlt.strDATE = FormatDate(strPNROpenAirSegInfo[intCount].SelectSingleNode("Dt").InnerText);
                        arrFlt.strOAC = strPNROpenAirSegInfo[intCount].SelectSingleNode("StartAirp").InnerText;
                        arrFlt.strDAC = strPNROpenAirSegInfo[intCount].SelectSingleNode("EndAirp").InnerText;
                        Module1.objArrFltDetails.Insert(intCountSeg, arrFlt);

                    }

                    // Orders by segment number. objArrTemp is a working copy; each outer pass
                    // starts from the entry at the same position in objArrFltDetails and scans the
                    // copy for smaller numbers. It moves the smallest found, or if none is
                    // smaller, the copy's entries equal to the start, into objArrFltMain. Example:
                    // numbers 2, 3, 1. Pass 0 starts at 2 and moves 1; pass 1 starts at 3 and
                    // moves 2; pass 2 starts at 1 and finds nothing; the leftover 3 is appended
                    // below, giving 1, 2, 3.
                    ArrayList objArrTemp = (ArrayList)(Module1.objArrFltDetails.Clone());
                    int intFltCount=objArrTemp.Count;
                    bool blnUpdated = false;
                    int intRemovingIndex = 0;
                    for (intCount = 0; intCount < Module1.objArrFltDetails.Count; intCount++)
                    {
                        intRemovingIndex = 0;
                        blnUpdated = false;
                        arrFltOuter = (ArrFltDetails)(Module1.objArrFltDetails[intCount]);
                        // Running minimum: each time a smaller entry is met, arrFltOuter becomes
                        // that entry. The scan thus ends on the smallest number in the copy below
                        // the starting one, with intRemovingIndex on the first position holding
                        // it.
                        for (intCountTmpSeg = 0; intCountTmpSeg < intFltCount; intCountTmpSeg++)
                        {
                            arrFltInner=(ArrFltDetails)(objArrTemp[intCountTmpSeg]);
                            // Segment numbers are compared as integers, so "10" sorts after "9"; a
                            // non-numeric SegNum throws here.
                            if (Convert.ToInt32(arrFltOuter.strSegNo) > Convert.ToInt32(arrFltInner.strSegNo))
                            {
                                arrFltTemp = (ArrFltDetails)(objArrTemp[intCountTmpSeg]);
                                arrFltOuter=(ArrFltDetails)(objArrTemp[intCountTmpSeg]);
                                intRemovingIndex = intCountTmpSeg;
                                blnUpdated = true;

                            }
                        }
                        if (blnUpdated)
                        {
                            objArrTemp.RemoveAt(intRemovingIndex);
                            intFltCount--;
                            // intCountMainSeg is always the current end of objArrFltMain's filled
                            // part, so this appends.
                            Module1.objArrFltMain.Insert(intCountMainSeg, arrFltTemp);
                            intCountMainSeg = intCountMainSeg + 1;
                        }
                        // Nothing smaller remains, so the starting entry is itself the smallest;
                        // it is moved only if it is still in the copy.
                        if (!blnUpdated)
                        {
                            for (int j = 0; j < intFltCount; j++)
                            {
                                arrFlt = (ArrFltDetails)(objArrTemp[j]);
                                if (Convert.ToInt32(arrFltOuter.strSegNo) == Convert.ToInt32(arrFlt.strSegNo))
                                {
                                    objArrTemp.RemoveAt(j);
                                    intFltCount--;
                                    Module1.objArrFltMain.Insert(intCountMainSeg, arrFltOuter);
                                    intCountMainSeg = intCountMainSeg + 1;
                                }
                            }
                        }

                    }

                    // Whatever the passes did not move is appended in its current order.
                    intFltCount = objArrTemp.Count;

                    for (intCount = 0; intCount < intFltCount; intCount++)
                    {
                        Module1.objArrFltMain.Insert(intCountMainSeg, objArrTemp[intCount]);
                        intCountMainSeg = intCountMainSeg + 1;
                    }

                    // Pads objArrFltDetails with empty-string entries up to four; the rows below
                    // are filled from objArrFltMain.
                    if (intTotalSegment < 4)
                    {
                        for (intCount = intTotalSegment; intCount < 4; intCount++)
                        {
                            arrFlt = new ArrFltDetails();
                            arrFlt.strSegNo = "";
                            arrFlt.strYY = "";
                            arrFlt.strFLT = "";
                            arrFlt.strCLS = "";
                            arrFlt.strDATE = "";
                            arrFlt.strOAC = "";
                            arrFlt.strDAC = "";
                            Module1.objArrFltDetails.Insert(intCount, arrFlt);
                        }
                    }
                    // Fills rows 1 to n for n segments, stopping at four; any segment beyond the
                    // fourth stays in objArrFltMain but is not shown.
                    if (intTotalSegment >= 1)
                    {

                        arrFlt = (ArrFltDetails)(Module1.objArrFltMain[0]);
                        txtYY1.Text = arrFlt.strYY.Trim();
                        txtFLT1.Text = arrFlt.strFLT.Trim();
                        txtCLS1.Text = arrFlt.strCLS.Trim();
                        txtDATE1.Text = arrFlt.strDATE.Trim();
                        txtOAC1.Text = arrFlt.strOAC.Trim();
                        txtDAC1.Text = arrFlt.strDAC.Trim();

                        // Checked must be set before the Enabled = false lines: setting it raises
                        // chkFlight1_CheckedChanged, which enables and focuses the row, and these
                        // lines make it read-only again.
                        chkFlight1.Checked = true;
                        txtYY1.Enabled = false;
                        txtFLT1.Enabled = false;
                        txtCLS1.Enabled = false;
                        txtDATE1.Enabled = false;
                        txtOAC1.Enabled = false;
                        txtDAC1.Enabled = false;

                        if (intTotalSegment >= 2)
                        {
                            arrFlt = (ArrFltDetails)(Module1.objArrFltMain[1]);
                            txtYY2.Text = arrFlt.strYY.Trim();
                            txtFLT2.Text = arrFlt.strFLT.Trim();
                            txtCLS2.Text = arrFlt.strCLS.Trim();
                            txtDATE2.Text = arrFlt.strDATE.Trim();
                            txtOAC2.Text = arrFlt.strOAC.Trim();
                            txtDAC2.Text = arrFlt.strDAC.Trim();

                            chkFlight2.Checked = true;
                            txtYY2.Enabled = false;
                            txtFLT2.Enabled = false;
                            txtCLS2.Enabled = false;
                            txtDATE2.Enabled = false;
                            txtOAC2.Enabled = false;
                            txtDAC2.Enabled = false;

                            if (intTotalSegment >= 3)
                            {
                                arrFlt = (ArrFltDetails)(Module1.objArrFltMain[2]);
                                txtYY3.Text = arrFlt.strYY.Trim();
                                txtFLT3.Text = arrFlt.strFLT.Trim();
                                txtCLS3.Text = arrFlt.strCLS.Trim();
                                txtDATE3.Text = arrFlt.strDATE.Trim();
                                txtOAC3.Text = arrFlt.strOAC.Trim();
                                txtDAC3.Text = arrFlt.strDAC.Trim();

                                chkFlight3.Checked = true;
                                txtYY3.Enabled = false;
                                txtFLT3.Enabled = false;
                                txtCLS3.Enabled = false;
                                txtDATE3.Enabled = false;
                                txtOAC3.Enabled = false;
                                txtDAC3.Enabled = false;
                                if (intTotalSegment >= 4)
                                {

                                    arrFlt = (ArrFltDetails)(Module1.objArrFltMain[3]);
                                    txtYY4.Text = arrFlt.strYY.Trim();
                                    txtFLT4.Text = arrFlt.strFLT.Trim();
                                    txtCLS4.Text = arrFlt.strCLS.Trim();
                                    txtDATE4.Text = arrFlt.strDATE.Trim();
                                    txtOAC4.Text = arrFlt.strOAC.Trim();
                                    txtDAC4.Text = arrFlt.strDAC.Trim();

                                    chkFlight4.Checked = true;
                                    txtYY4.Enabled = false;
                                    txtFLT4.Enabled = false;
                                    txtCLS4.Enabled = false;
                                    txtDATE4.Enabled = false;
                                    txtOAC4.Enabled = false;
                                    txtDAC4.Enabled = false;
                                }
                            }
                        }
                        // For Existing PNR disabling check box
                        chkFlight1.Enabled = false;
                        chkFlight2.Enabled = false;
                        chkFlight3.Enabled = false;
                        chkFlight4.Enabled = false;

                    }
                }
                else
                {
                    // No segments found: four blank entries give storeAllFormEntryFlt the
                    // objArrFltMain[0] to [3] slots it indexes, and a blank strYY tells
                    // SaveFlightInformation to skip a slot.
                    for (intCount = 0; intCount < 4; intCount++)
                    {
                        arrFlt = new ArrFltDetails();
                        arrFlt.strSegNo = "";
                        arrFlt.strYY = "";
                        arrFlt.strFLT = "";
                        arrFlt.strCLS = "";
                        arrFlt.strDATE = "";
                        arrFlt.strOAC = "";
                        arrFlt.strDAC = "";
                        Module1.objArrFltMain.Insert(intCount, arrFlt);
                    }
                }

            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "frmFlightSegmentInf_Load", true, true, "");
            }
            finally
            {
            }
        }

        #endregion

        #region Control Event

        /// <summary>
        /// Checking enables row 1's six boxes and focuses the first one; unchecking clears and
        /// disables them. It also fires when Load sets Checked in code.
        /// </summary>
        private void chkFlight1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFlight1.Checked)
                {
                    txtYY1.Enabled = true;
                    txtFLT1.Enabled = true;
                    txtCLS1.Enabled = true;
                    txtDATE1.Enabled = true;
                    txtOAC1.Enabled = true;
                    txtDAC1.Enabled = true;
                    txtYY1.Focus();
                }
                else if (chkFlight1.Checked == false)
                {
                    txtYY1.Text = string.Empty;
                    txtYY1.Enabled = false;
                    txtFLT1.Text = string.Empty;
                    txtFLT1.Enabled = false;
                    txtCLS1.Text = string.Empty;
                    txtCLS1.Enabled = false;
                    txtDATE1.Text = string.Empty;
                    txtDATE1.Enabled = false;
                    txtOAC1.Text = string.Empty;
                    txtOAC1.Enabled = false;
                    txtDAC1.Text = string.Empty;
                    txtDAC1.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "chkFlight1_CheckedChanged", true, true, "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as chkFlight1_CheckedChanged, for row 2.
        /// </summary>
        private void chkFlight2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFlight2.Checked)
                {
                    txtYY2.Enabled = true;
                    txtFLT2.Enabled = true;
                    txtCLS2.Enabled = true;
                    txtDATE2.Enabled = true;
                    txtOAC2.Enabled = true;
                    txtDAC2.Enabled = true;
                    txtYY2.Focus();
                }
                else if (chkFlight2.Checked == false)
                {
                    txtYY2.Text = string.Empty;
                    txtYY2.Enabled = false;
                    txtFLT2.Text = string.Empty;
                    txtFLT2.Enabled = false;
                    txtCLS2.Text = string.Empty;
                    txtCLS2.Enabled = false;
                    txtDATE2.Text = string.Empty;
                    txtDATE2.Enabled = false;
                    txtOAC2.Text = string.Empty;
                    txtOAC2.Enabled = false;
                    txtDAC2.Text = string.Empty;
                    txtDAC2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "chkFlight2_CheckedChanged", true, true, "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as chkFlight1_CheckedChanged, for row 3.
        /// </summary>
        private void chkFlight3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFlight3.Checked)
                {
                    txtYY3.Enabled = true;
                    txtFLT3.Enabled = true;
                    txtCLS3.Enabled = true;
                    txtDATE3.Enabled = true;
                    txtOAC3.Enabled = true;
                    txtDAC3.Enabled = true;
                    txtYY3.Focus();
                }
                else if (chkFlight3.Checked == false)
                {
                    txtYY3.Text = string.Empty;
                    txtYY3.Enabled = false;
                    txtFLT3.Text = string.Empty;
                    txtFLT3.Enabled = false;
                    txtCLS3.Text = string.Empty;
                    txtCLS3.Enabled = false;
                    txtDATE3.Text = string.Empty;
                    txtDATE3.Enabled = false;
                    txtOAC3.Text = string.Empty;
                    txtOAC3.Enabled = false;
                    txtDAC3.Text = string.Empty;
                    txtDAC3.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "chkFlight3_CheckedChanged", true, true, "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as chkFlight1_CheckedChanged, for row 4.
        /// </summary>
        private void chkFlight4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkFlight4.Checked)
                {
                    txtYY4.Enabled = true;
                    txtFLT4.Enabled = true;
                    txtCLS4.Enabled = true;
                    txtDATE4.Enabled = true;
                    txtOAC4.Enabled = true;
                    txtDAC4.Enabled = true;
                    txtYY4.Focus();
                }
                else if (chkFlight4.Checked == false)
                {
                    txtYY4.Text = string.Empty;
                    txtYY4.Enabled = false;
                    txtFLT4.Text = string.Empty;
                    txtFLT4.Enabled = false;
                    txtCLS4.Text = string.Empty;
                    txtCLS4.Enabled = false;
                    txtDATE4.Text = string.Empty;
                    txtDATE4.Enabled = false;
                    txtOAC4.Text = string.Empty;
                    txtOAC4.Enabled = false;
                    txtDAC4.Text = string.Empty;
                    txtDAC4.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "chkFlight4_CheckedChanged", true, true, "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Each validation failure shows a message taken from app settings, focuses the offending
        /// box and returns, so nothing is stored or sent until every check passes.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // True only when Load read at least one segment; those rows are read-only and are
                // neither stored nor resent here.
                if (!Module1.blnSegmentFoundInExistingPnr)
                {
                    if (chkFlight1.Checked)
                    {
                        // Rows are checked from 1 to 4 and fields left to right; the first blank
                        // box found is the one reported.
                        if (string.IsNullOrEmpty(txtYY1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtYY1.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFLT1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtFLT1.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtCLS1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtCLS1.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDATE1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDATE1.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtOAC1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtOAC1.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDAC1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDAC1.Focus();
                            return;
                        }
                    }
                    // Same six checks, for row 2.
                    if (chkFlight2.Checked)
                    {
                        if (string.IsNullOrEmpty(txtYY2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtYY2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFLT2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtFLT2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtCLS2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtCLS2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDATE2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDATE2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtOAC2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtOAC2.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDAC2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDAC2.Focus();
                            return;
                        }
                    }
                    // Same six checks, for row 3.
                    if (chkFlight3.Checked)
                    {
                        if (string.IsNullOrEmpty(txtYY3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtYY3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFLT3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtFLT3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtCLS3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtCLS3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDATE3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDATE3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtOAC3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtOAC3.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDAC3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDAC3.Focus();
                            return;
                        }
                    }
                    // Same six checks, for row 4.
                    if (chkFlight4.Checked)
                    {
                        if (string.IsNullOrEmpty(txtYY4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtYY4.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtFLT4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtFLT4.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtCLS4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtCLS4.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDATE4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDATE4.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtOAC4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtOAC4.Focus();
                            return;
                        }
                        if (string.IsNullOrEmpty(txtDAC4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["FlightSegmentValueNotFound"].ToString(), "Marine Script");
                            txtDAC4.Focus();
                            return;
                        }
                    }
                    // With no row checked, all the per-row checks above are skipped, so this is
                    // where an empty form is stopped.
                    if (chkFlight1.Checked == false && chkFlight2.Checked == false && chkFlight3.Checked == false && chkFlight4.Checked == false)
                    {
                        MessageBox.Show(ConfigurationManager.AppSettings["ForAtLeastOneSegment"].ToString(), "Marine Script");
                        return;
                    }

                    // Date format is tested only once every checked row has all fields filled; the
                    // rule itself lives in Module1.objcommon.CheckDateFormat.
                    if (chkFlight1.Checked)
                    {
                        if (!Module1.objcommon.CheckDateFormat(txtDATE1.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["InvalidDate"].ToString(), "Marine Script");
                            txtDATE1.Focus();
                            return;
                        }
                    }
                    if (chkFlight2.Checked)
                    {
                        if (!Module1.objcommon.CheckDateFormat(txtDATE2.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["InvalidDate"].ToString(), "Marine Script");
                            txtDATE2.Focus();
                            return;
                        }
                    }
                    if (chkFlight3.Checked)
                    {
                        if (!Module1.objcommon.CheckDateFormat(txtDATE3.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["InvalidDate"].ToString(), "Marine Script");
                            txtDATE3.Focus();
                            return;
                        }
                    }
                    if (chkFlight4.Checked)
                    {
                        if (!Module1.objcommon.CheckDateFormat(txtDATE4.Text.Trim()))
                        {
                            MessageBox.Show(ConfigurationManager.AppSettings["InvalidDate"].ToString(), "Marine Script");
                            txtDATE4.Focus();
                            return;
                        }
                    }


                    // Copy first, then send: SaveFlightInformation reads the values that
                    // storeAllFormEntryFlt has just written into objArrFltMain.
                    storeAllFormEntryFlt();
                    SaveFlightInformation();
                }
                // Module1.blnSuccess decides the next step on both paths: true hides this form and
                // opens frmAgentInformation modally; false closes it and exits the application.
                if (Module1.blnSuccess)
                {
                    this.Hide();
                    frmAgentInformation obj = new frmAgentInformation();
                    obj.ShowDialog();
                }
                else
                {
                    this.Close();
                    Application.Exit();
                }
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "btnNext_Click", true, true, "");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closes the form and tells the application's message loops to end.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
                Application.Exit();
            }
            catch (Exception ex)
            {
                ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "btnCancel_Click", true, true, "");
            }
        }

        #endregion

         /// <summary>
         /// Turns an eight-character date with the month at positions 4-5 and the day at 6-7 into
         /// the day plus a three-letter month. Example: for an input whose characters 4 to 7 are
         /// "0709", the switch picks "JUL" and the result is "09JUL".
         /// </summary>
         public string FormatDate(string strDate)
         {
             // Convert YYYYMMDD to DDMMM
             string strMonthName = "";
             try
             {
                 // A month outside 01 to 12 matches no case and leaves the name empty, so only the
                 // two day digits come back.
                 switch (strDate.Substring(4, 2))
                 {
                     case "01":
                         strMonthName = "JAN";
                         break;
                     case "02":
                         strMonthName = "FEB";
                         break;
                     case "03":
                         strMonthName = "MAR";
                         break;
                     case "04":
                         strMonthName = "APR";
                         break;
                     case "05":
                         strMonthName = "MAY";
                         break;
                     case "06":
                         strMonthName = "JUN";
                         break;
                     case "07":
                         strMonthName = "JUL";
                         break;
                     case "08":
                         strMonthName = "AUG";
                         break;
                     case "09":
                         strMonthName = "SEP";
                         break;
                     case "10":
                         strMonthName = "OCT";
                         break;
                     case "11":
                         strMonthName = "NOV";
                         break;
                     case "12":
                         strMonthName = "DEC";
                         break;
                 }

                 // Day digits come first, then the month name.
                 strMonthName = strDate.Substring(6, 2) + strMonthName;
                 return strMonthName;
             }
             catch (Exception ex)
             {
                 ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "FormatDate", true, true, "");
                 // Returns what strMonthName held when Substring threw: empty for input shorter
                 // than six characters, the month name alone for six or seven.
                 return strMonthName;
             }
         }

         /// <summary>
         /// Writes each checked row's trimmed text into the existing objArrFltMain entry for that
         /// row, in place; unchecked rows leave their entry as it was. Needs at least four entries
         /// in objArrFltMain; with fewer, the index throws and the error goes to ExceptionHandler.
         /// </summary>
         public void storeAllFormEntryFlt()
         {

             int intTotRunningSeg = 0;
             try
             {
                 arrFlt = (ArrFltDetails)(Module1.objArrFltMain[0]);
                 if (chkFlight1.Checked)
                 {
                     intTotRunningSeg = intTotRunningSeg + 1;
                     // With Module1.blnManualSelection set, checked rows are numbered 1, 2 and so
                     // on in row order, skipping unchecked rows: rows 1 and 3 checked give
                     // strSegNo "1" and "2". Otherwise strSegNo keeps the value already in the
                     // entry.
                     if (Module1.blnManualSelection)
                     {
                         arrFlt.strSegNo = Convert.ToString(intTotRunningSeg);
                     }
                     else
                     {
                         arrFlt.strSegNo = arrFlt.strSegNo;
                     }
                     arrFlt.strYY = txtYY1.Text.Trim();
                     arrFlt.strFLT = txtFLT1.Text.Trim();
                     arrFlt.strCLS = txtCLS1.Text.Trim();
                     arrFlt.strDATE = txtDATE1.Text.Trim();
                     arrFlt.strOAC = txtOAC1.Text.Trim();
                     arrFlt.strDAC = txtDAC1.Text.Trim();
                 }
                 arrFlt = (ArrFltDetails)(Module1.objArrFltMain[1]);
                 if (chkFlight2.Checked)
                 {
                     intTotRunningSeg = intTotRunningSeg + 1;
                     if (Module1.blnManualSelection)
                     {
                         arrFlt.strSegNo = Convert.ToString(intTotRunningSeg);
                     }
                     else
                     {
                         arrFlt.strSegNo = arrFlt.strSegNo;
                     }
                     arrFlt.strYY = txtYY2.Text.Trim();
                     arrFlt.strFLT = txtFLT2.Text.Trim();
                     arrFlt.strCLS = txtCLS2.Text.Trim();
                     arrFlt.strDATE = txtDATE2.Text.Trim();
                     arrFlt.strOAC = txtOAC2.Text.Trim();
                     arrFlt.strDAC = txtDAC2.Text.Trim();
                 }

                 arrFlt = (ArrFltDetails)(Module1.objArrFltMain[2]);
                 if (chkFlight3.Checked)
                 {
                     intTotRunningSeg = intTotRunningSeg + 1;
                     if (Module1.blnManualSelection)
                     {
                         arrFlt.strSegNo = Convert.ToString(intTotRunningSeg);
                     }
                     else
                     {
                         arrFlt.strSegNo = arrFlt.strSegNo;
                     }
                     arrFlt.strYY = txtYY3.Text.Trim();
                     arrFlt.strFLT = txtFLT3.Text.Trim();
                     arrFlt.strCLS = txtCLS3.Text.Trim();
                     arrFlt.strDATE = txtDATE3.Text.Trim();
                     arrFlt.strOAC = txtOAC3.Text.Trim();
                     arrFlt.strDAC = txtDAC3.Text.Trim();
                 }
                 arrFlt = (ArrFltDetails)(Module1.objArrFltMain[3]);
                 if (chkFlight4.Checked)
                 {
                     intTotRunningSeg = intTotRunningSeg + 1;
                     if (Module1.blnManualSelection)
                     {
                         arrFlt.strSegNo = Convert.ToString(intTotRunningSeg);
                     }
                     else
                     {
                         arrFlt.strSegNo = arrFlt.strSegNo;
                     }
                     arrFlt.strYY = txtYY4.Text.Trim();
                     arrFlt.strFLT = txtFLT4.Text.Trim();
                     arrFlt.strCLS = txtCLS4.Text.Trim();
                     arrFlt.strDATE = txtDATE4.Text.Trim();
                     arrFlt.strOAC = txtOAC4.Text.Trim();
                     arrFlt.strDAC = txtDAC4.Text.Trim();
                 }

             }
             catch (Exception ex)
             {
                 ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "storeAllFormEntryFlt", true, true, "");
             }
             finally
             {
             }

         }
         /// <summary>
         /// Runs only when Module1.blnSuccess is already true on entry and Load found no segments.
         /// It sends one command per objArrFltMain entry with a non-blank strYY, in list order.
         /// </summary>
         public void SaveFlightInformation()
         {
             try
             {
                 int intCountArrFltMain = 0;
                 if (Module1.blnSuccess)
                 {
                     if (!(Module1.blnSegmentFoundInExistingPnr))
                     {
                         for (intCountArrFltMain = 0; intCountArrFltMain < Module1.objArrFltMain.Count; intCountArrFltMain++)
                         {
                             arrFltDetails = (ArrFltDetails)(Module1.objArrFltMain[intCountArrFltMain]);
                             if (arrFltDetails.strYY.Trim() != "")
                             {
                                 // The command is "0", the six fields in row order, "NN" and
                                 // Module1.intPaxCount. Example: "AB", "123", "Y", "09JUL", "AAA",
                                 // "BBB" with intPaxCount 2 give "0AB123Y09JULAAABBBNN2".
                                 strCommand = "0" +
                                              arrFltDetails.strYY.Trim() +
                                              arrFltDetails.strFLT.Trim() +
                                              arrFltDetails.strCLS.Trim() +
                                              arrFltDetails.strDATE.Trim() +
                                              arrFltDetails.strOAC.Trim() +
                                              arrFltDetails.strDAC.Trim() + "NN" + Module1.intPaxCount;

                                 string[] sendCommand = new string[1];
                                 sendCommand[0] = strCommand;



                                 // Sent through this form's own helper; the reply is kept for the
                                 // confirmation check that follows.
                                 strBuffer = objcommon.ExecuteCommand("frmFlightSegmentInf", sendCommand);


                                 // Passes the reply, the segment text without the leading "0" and
                                 // the trailing "NN" part, and the full command to the helper's
                                 // confirmation routine.
                                 objcommon.ConfirmationErrorMsgPart("frmFlightSegmentInf", strBuffer, arrFltDetails.strYY.Trim() +
                                             arrFltDetails.strFLT.Trim() + arrFltDetails.strCLS.Trim() +
                                             arrFltDetails.strDATE.Trim() + arrFltDetails.strOAC.Trim() +
                                             arrFltDetails.strDAC.Trim(), strCommand);

                                 // Module1.blnSuccess is read after each segment; once it is
                                 // false, the remaining entries are not sent.
                                 if (!Module1.blnSuccess)
                                 {
                                     break;
                                 }

                             }

                         }
                         // Sent once after all segments, only while Module1.blnSuccess is still
                         // true; its reply overwrites strBuffer.
                         if (Module1.blnSuccess)
                         {
                             strCommand = "*R";
                             string[] sendCommand = new string[1];
                             sendCommand[0] = strCommand;
                             strBuffer = objcommon.ExecuteCommand("frmFlightSegmentInf", sendCommand);
                         }
                     }
                 }
             }
             catch (Exception ex)
             {
                 ExceptionHandler.HandleException(ex, "frmFlightSegmentInf", "SaveFlightInformation", true, true, "");
             }
             finally
             {
             }
         }
         
     }
}
