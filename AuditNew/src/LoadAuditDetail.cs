/*
 * Sums the net sales of one customer's detail rows that match a fixed entry type and particular,
 * rounding each row, and stores the total in a static field that every instance shares.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace AuditNew
{
	partial class LoadAuditDetail
	{
		public DataSet Ds1 = new DataSet();
		public DataSet Ds = new DataSet();
		SqlDataAdapter Da;
		SqlDataAdapter Da1;
		SqlCommandBuilder iBuilder;
		public string Sql;
		string str;
		public bool flagE1=false,flagE2=false,flagE3=false,flagE4=false,flagE5=false,flagE6=false;
		public bool flagE1new13,flagE2new13,flagE3new13,flagE4new13,flagE5new13,flagE6new13;
		public static long iAuditId;
		public static long iCustomerCode;
		public static long iYearId;
		public static string iTinvat;
		public static double DeductAmount;
		void OtherDeductions(DataTable rsCust)
		{
			DataSet ds = new DataSet();
			DataTable tbl= new DataTable();
			string sql = "";
			sql = "select * from CDetail where CMasterID=@CMasterID";
			SqlDataAdapter da = new SqlDataAdapter(sql, Con);
			// Only the first row of rsCust supplies the key, so an empty table throws here.
			da.SelectCommand.Parameters.AddWithValue("@CMasterID", rsCust.Rows[0]["CMasterID"]);
			  		da.Fill(ds, "Deduct"); 
			tbl=ds.Tables["Deduct"];

			// Reset before summing so a repeated call does not add onto the previous total.
			DeductAmount=0;			
			DataRow[] colDetailRow = tbl.Select("EntryType='SALESTAXABLELQ' and Particular = 'Sale by FLII/CLIII'");
			int i;
			for (i=0;i<colDetailRow.Length;i++)			{
				DeductAmount += Math.Round(Convert.ToDouble(colDetailRow[i]["NetSalesAmount"]));
			}  
		}
	}
}
