using System;

namespace AuditNew
{
    /// <summary>
    /// The working fields of the annexure form that its ported pieces use (as in frmAnnexureNew13.cs).
    /// </summary>
    public partial class frmAnnexureNew
    {
        /// <summary>The audit's dealer, read by getDelearName to name the annexure workbooks.</summary>
        string tinvat;
        string Customercode;
        string yearid;
        /// <summary>The audit period as short-date text, used in the workbook folder and file names.</summary>
        string frmdate;
        string tdate;
        DateTime fromdate;
        DateTime Todate;
        /// <summary>Set when an Annexure J list changed since Load; Save then writes the J tables.</summary>
        public bool Annexure_j = false;
        /// <summary>The state a TIN's first two digits name (Annexure G).</summary>
        string b;
    }
}
