/*
 * Declares the state of a Windows Forms form: panels of filter combo boxes and text boxes, print
 * settings such as paper size, orientation, copies and four margins, a tree view, Crystal Reports
 * parameter objects, and ADO.NET connections, adapters, datasets and tables. Static strings are
 * shared by every instance of the form, while the other fields belong to each instance. The
 * Dispose override frees the component container only on an explicit dispose, then always hands
 * off to the base form.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using CrystalDecisions.Shared;

namespace TorveVex
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public, unlike most controls here, so code outside this class can reach this panel
		/// directly.
		/// </summary>
		public System.Windows.Forms.Panel pnlParameters;
		private System.Windows.Forms.Button btnShow;
		private System.Windows.Forms.Panel pnlSetting;
		private System.Windows.Forms.Button cmdSet;
		private System.Windows.Forms.TextBox txtnoofcoppies;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cmbPaperSize;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ComboBox cmbFormat;
		private System.Windows.Forms.TextBox txtF3;
		private System.Windows.Forms.TextBox txtF2;
		private System.Windows.Forms.TextBox txtF1;
		private System.Windows.Forms.TextBox txtH3;
		private System.Windows.Forms.TextBox txtH2;
		private System.Windows.Forms.TextBox txtH1;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Panel pnlComposition;
		private System.Windows.Forms.GroupBox grBComposition;
		private System.Windows.Forms.CheckBox chkMotor;
		private System.Windows.Forms.CheckBox chkBaker;
		private System.Windows.Forms.ComboBox cmbCompostionType;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.CheckBox chkHotelier;
		private System.Windows.Forms.CheckBox chkCaterer;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.RadioButton rdbLandscape;
		private System.Windows.Forms.RadioButton rdbPortrait;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label28;
		private KDHLib.Controls.GradientWaitingBar gradientWaitingBar1;
		private System.Windows.Forms.TextBox txtReportTitle;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label14;
        /// <summary>
        /// These four margin spinners are internal, so any class in the same assembly can read or
        /// set them. A NumericUpDown clamps its Value to the range between its Minimum and Maximum.
        /// </summary>
        internal System.Windows.Forms.NumericUpDown BottomMarginNumericUpDown;
        internal System.Windows.Forms.NumericUpDown TopMarginNumericUpDown;
        internal System.Windows.Forms.NumericUpDown RightMarginNumericUpDown;
        internal System.Windows.Forms.NumericUpDown LeftMarginNumericUpDown;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel pnlMisc;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.CheckBox chkRetailer;
		private System.Windows.Forms.TextBox txtH11;
		private System.Windows.Forms.ComboBox cmbVatCom;
		private System.Windows.Forms.ComboBox cmbVatCov;
		private System.Windows.Forms.ComboBox cmbAssCom;
		private System.Windows.Forms.ComboBox cmbAssCov;
		private System.Windows.Forms.ComboBox cmbRCom;
		private System.Windows.Forms.ComboBox cmbRCov;
		private System.Windows.Forms.ComboBox cmbBCom;
		private System.Windows.Forms.ComboBox cmbBCov;
		private System.Windows.Forms.Panel grbDealerName;
		private System.Windows.Forms.ComboBox cmbDealerName;
		private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel grBCity;
		private System.Windows.Forms.TextBox txtArea;
		private System.Windows.Forms.Label label19;
		/// <summary>
		/// Public, so other classes can read or fill this combo box through a form instance.
		/// </summary>
		public System.Windows.Forms.ComboBox cmbcity;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel grBDealer;
		private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cmbDealer;
        private System.Windows.Forms.Panel grBFormType;
        private System.Windows.Forms.ComboBox cmbFormType;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel grbYear;
		private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbyear;
        private System.Windows.Forms.Panel grbEnrolled;
		private System.Windows.Forms.ComboBox cmbEnrolled;
		private System.Windows.Forms.Panel grBFillingType;
        private System.Windows.Forms.ComboBox cmbFillingType;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel grBTypeofIncentive;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmbTypeofIncentives;
		private System.Windows.Forms.Panel pnlhelp;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label46;

		private System.Windows.Forms.ComboBox cmbType;
		private System.Windows.Forms.Label lbltype;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Panel PnlPeriod;
		private System.Windows.Forms.ComboBox cmbPeriod;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Panel pnlcaname;
		private System.Windows.Forms.ComboBox cmbcaname;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Panel grbBranchName;
		private System.Windows.Forms.ComboBox cmbBranchName;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Panel panel6;
		/// <summary>
		/// A MaskedTextBox accepts only input that fits its Mask. Depending on TextMaskFormat, its
		/// Text may include the mask's literal characters, so code reading these dates must expect
		/// that shape.
		/// </summary>
		private System.Windows.Forms.MaskedTextBox txtFromDt;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.MaskedTextBox txtToDate;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Button button1;
		internal System.Windows.Forms.Panel Panel1;

		internal System.Windows.Forms.TreeView TreeView1;

		private System.Windows.Forms.ComboBox cboFields ;
		private System.Windows.Forms.ComboBox Receiptdate;
		private System.Windows.Forms.Label label35;
	
		/// <summary>
		/// Static, so one copy of each string is shared by all frmMain instances and lasts for the
		/// whole process. A value set from one form is still there when another form reads it, and
		/// each string is null until something assigns it.
		/// </summary>
		public static string str ;
		public static string dddd;
        public static string str33;
		public static string str44;
		public static string ddate;
		public static string receiptdate1;
		public static string Toodate;

		/// <summary>
		/// Instance strings: each form keeps its own copy, and each starts as null until assigned.
		/// </summary>
		private string scity;
		private string sfilintype;
		private string syear;
		private string sdealername;
		private string stypeofdealer;
		private string sformtype;
		private string scompositiontype;
		private string sincentivetype;
		private string sarea;
		private string stype;
		private string Fromdate;
		private string Todate;
		private string mysql;
		/// <summary>
		/// frmMain_Load replaces this string, with the SQL Server login it connects with, before any
		/// connection is opened from it, so the string holds no login of its own.
		/// </summary>
		public static string constr=@"workstation id=db.example;packet size=4096;data source=db.example;persist security info=False;initial catalog=<database>";
		
		/// <summary>
		/// In Crystal Reports, a ParameterDiscreteValue is added to a ParameterField's
		/// CurrentValues, and the field is then added to the ParameterFields collection passed to
		/// the report. Keeping one paramField and one paramDiscreteValue field means each must be a
		/// new object before it is reused, or earlier entries will share the same instance.
		/// </summary>
		private CrystalReport1 objRpt;
		private CrystalDecisions.Shared.ParameterFields paramFields;
		private CrystalDecisions.Shared.ParameterField paramField;
		private CrystalDecisions.Shared.ParameterDiscreteValue paramDiscreteValue;
		/// <summary>
		/// Instance int that starts at 0; it is not local, so its value carries over between uses.
		/// </summary>
		private int i;
		private System.Data.DataSet DsYearMaster;
		private System.Data.DataRow dr1;
		private System.Data.SqlClient.SqlDataAdapter adepter;
		/// <summary>
		/// C# is case sensitive, so Conn here and conn below are two separate connection fields.
		/// Mixing them up compiles without error but uses a different connection.
		/// </summary>
		private System.Data.SqlClient.SqlConnection Conn;

		private frmReports Reports;
		private string edate;
		private string sdate;
		private System.Data.DataTable tblReturn;
		private System.Data.DataTable tbltaxliable;
		private System.Data.DataTable tbldatatable1;
		private System.Data.SqlClient.SqlCommand cmd; 
		/// <summary>
		/// With connTemp, connData and connTemp1 below, this gives the form five connection fields,
		/// each opened and closed on its own.
		/// </summary>
		private System.Data.SqlClient.SqlConnection conn;
		private System.Data.SqlClient.SqlConnection connTemp;
		private System.Data.SqlClient.SqlConnection connData;
		private System.Data.SqlClient.SqlConnection connTemp1;
		private System.Data.SqlClient.SqlCommand cmdData; 
		/// <summary>
		/// An open SqlDataReader keeps its connection busy until the reader is closed. Unless
		/// multiple active result sets are enabled, the same connection cannot run another command
		/// while drData is open.
		/// </summary>
		private System.Data.SqlClient.SqlDataReader drData; 
		private System.Data.SqlClient.SqlDataAdapter Da;
		private System.Data.SqlClient.SqlDataAdapter daTemp;
		private System.Data.SqlClient.SqlDataAdapter daTemp1;
		private System.Data.DataSet Ds; 
		private System.Data.DataSet dsTemp;
		private System.Data.DataSet dsTemp1;
		private System.Data.DataTable Dt_RsBrowse;
		private string MakeFindString_1;
		/// <summary>
		/// Long, so the count can go past the int range; it starts at 0.
		/// </summary>
		private long rowcount1;
		private System.Windows.Forms.Form frm;
		/// <summary>
		/// Container into which designer-created components such as toolTip1 and imageList1 are
		/// placed, so that Dispose can free them together.
		/// </summary>
		private System.ComponentModel.IContainer components;
	
		protected override void Dispose(bool disposing )
	{
		// disposing is true only on an explicit Dispose call. From a finalizer it is false, and
		// managed objects such as the container must not be touched then.
		if( disposing )
		{
			// The container may never have been created, so it is checked for null before use to
			// avoid a NullReferenceException.
			if (components != null) 
			{
				components.Dispose();
			}
		}
		// Runs on both paths, so the base Form still disposes its child controls and releases its
		// window handle.
		base.Dispose( disposing );
	}
	}
}
