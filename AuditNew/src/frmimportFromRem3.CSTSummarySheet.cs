/*
 * Copies one source worksheet's figures into column col of the summary workbook's fourth and fifth
 * sheets. Fixed cells go to fixed rows, and percentage-keyed rows are matched against, or added
 * to, labels in the fourth sheet's column A. Dated lists are packed onto the fifth sheet. The
 * method reads the shared wbSummary and reassigns the shared shSummay field, so afterwards
 * shSummay refers to the fifth sheet. Several blocks also write column col+1.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
namespace AuditNew
    {
        public partial class frmimportFromRem3 : Form 
{
    /// <summary>
    /// shrim is the source sheet and col is the target column on both summary sheets.
    /// </summary>
    void addCSTsummarysheet(Excel.Worksheet shrim,long col)
{
 try{
// Excel's Worksheets collection is 1-based, so index 4 is the fourth sheet.
shSummay = (Excel.Worksheet)wbSummary.Worksheets[4];
shSummay.Cells[6,col] = shrim.get_Range("V21",mv).Value2;
shSummay.Cells[7,col] = shrim.get_Range("V22",mv).Value2;
shSummay.Cells[8,col] = shrim.get_Range("V23",mv).Value2;
shSummay.Cells[9,col] = shrim.get_Range("V24",mv).Value2;
shSummay.Cells[10,col] = shrim.get_Range("V25",mv).Value2;
shSummay.Cells[11,col] = shrim.get_Range("V26",mv).Value2;
shSummay.Cells[12,col] = shrim.get_Range("V27",mv).Value2;
shSummay.Cells[13,col] = shrim.get_Range("V28",mv).Value2;
shSummay.Cells[14,col] = shrim.get_Range("V29",mv).Value2;
shSummay.Cells[15,col] = shrim.get_Range("V30",mv).Value2;
shSummay.Cells[16,col] = shrim.get_Range("V31",mv).Value2;
shSummay.Cells[17,col] = shrim.get_Range("V32",mv).Value2;
shSummay.Cells[18,col] = shrim.get_Range("V33",mv).Value2;
// Source row V34 has no target, so summary rows 18 and 19 take V33 and V35.
shSummay.Cells[19,col] = shrim.get_Range("V35",mv).Value2;
shSummay.Cells[20,col] = shrim.get_Range("V36",mv).Value2;
shSummay.Cells[21,col] = shrim.get_Range("V37",mv).Value2;

// Each non-empty G cell in rows 42–46 is a rate that becomes a label by multiplying by 100 and
// appending "%". For example, 0.25 gives "25%". Its O and Y values are stored on the summary row
// in 24–44 whose column A label matches.
for (int Incrementor = 42; Incrementor<= 46; Incrementor++)
{
string R="G"+ Incrementor;
string V="O"+ Incrementor;
string Y="Y"+ Incrementor;

if ((shrim.get_Range(R,mv).Value2!="")&&( shrim.get_Range(R,mv).Value2!= null))
{
for (int Incrementor1 = 24; Incrementor1<= 44; Incrementor1++)
{
// The scan stops at the first match or the first empty label, whichever comes first. If all 21
// rows hold other labels, nothing is written for this rate.
if ((shSummay.get_Range("A"+ Incrementor1,mv).Value2!="")&& (shSummay.get_Range("A"+ Incrementor1,mv).Value2!=null))
{
if(Convert.ToString(shSummay.get_Range("A"+ Incrementor1,mv).Value2)==System.Convert.ToString(System.Convert.ToDouble(shrim.get_Range(R,mv).Value2)*100) +"%")
{
shSummay.Cells[Incrementor1, col] =shrim.get_Range(V,mv).Value2;
shSummay.Cells[Incrementor1, col+1] =shrim.get_Range(Y,mv).Value2;
break;
}
}
else
{
// An empty label cell means the rate was not seen before, so it is added here. Later calls with
// another col then reuse this row for the same rate.
shSummay.Cells[Incrementor1, 1] =(System.Convert.ToDouble(shrim.get_Range(R,mv).Value2)*100)+"%";
shSummay.Cells[Incrementor1, col] =shrim.get_Range(V,mv).Value2;
shSummay.Cells[Incrementor1, col+1] =shrim.get_Range(Y,mv).Value2;
break;
}


}
}
}

// This uses the same matching scheme for source rows 52–56 against summary rows 48–68.
for (int Incrementor = 52; Incrementor<= 56; Incrementor++)
{
string R="G"+ Incrementor;
string V="O"+ Incrementor;
string Y="Y"+ Incrementor;

if ((shrim.get_Range(R,mv).Value2!="")&&( shrim.get_Range(R,mv).Value2!= null))
{
for (int Incrementor1 = 48; Incrementor1<= 68; Incrementor1++)
{
if ((shSummay.get_Range("A"+ Incrementor1,mv).Value2!="")&& (shSummay.get_Range("A"+ Incrementor1,mv).Value2!=null))
{
if(Convert.ToString(shSummay.get_Range("A"+ Incrementor1,mv).Value2)==System.Convert.ToString(System.Convert.ToDouble(shrim.get_Range(R,mv).Value2)*100) +"%")
{
shSummay.Cells[Incrementor1, col] =shrim.get_Range(V,mv).Value2;
shSummay.Cells[Incrementor1, col+1] =shrim.get_Range(Y,mv).Value2;
break;
}
}
else
{
shSummay.Cells[Incrementor1, 1] =(System.Convert.ToDouble(shrim.get_Range(R,mv).Value2)*100)+"%";
shSummay.Cells[Incrementor1, col] =shrim.get_Range(V,mv).Value2;
shSummay.Cells[Incrementor1, col+1] =shrim.get_Range(Y,mv).Value2;
break;
}


}
}
}

// This uses the same matching scheme for source rows 60–64 against summary rows 72–92.
for (int Incrementor = 60; Incrementor<= 64; Incrementor++)
{
string R="G"+ Incrementor;
string V="O"+ Incrementor;
string Y="Y"+ Incrementor;

if ((shrim.get_Range(R,mv).Value2!="")&&( shrim.get_Range(R,mv).Value2!= null))
{
for (int Incrementor1 = 72; Incrementor1<= 92; Incrementor1++)
{
if ((shSummay.get_Range("A"+ Incrementor1,mv).Value2!="")&& (shSummay.get_Range("A"+ Incrementor1,mv).Value2!=null))
{
if(Convert.ToString(shSummay.get_Range("A"+ Incrementor1,mv).Value2)==System.Convert.ToString(System.Convert.ToDouble(shrim.get_Range(R,mv).Value2)*100) +"%")
{
shSummay.Cells[Incrementor1, col] =shrim.get_Range(V,mv).Value2;
shSummay.Cells[Incrementor1, col+1] =shrim.get_Range(Y,mv).Value2;
break;
}
}
else
{
shSummay.Cells[Incrementor1, 1] =(System.Convert.ToDouble(shrim.get_Range(R,mv).Value2)*100)+"%";
shSummay.Cells[Incrementor1, col] =shrim.get_Range(V,mv).Value2;
shSummay.Cells[Incrementor1, col+1] =shrim.get_Range(Y,mv).Value2;
break;
}


}
}
}


// From here on, all writes go to the fifth sheet.
shSummay = (Excel.Worksheet)wbSummary.Worksheets[5];
shSummay.Cells[5,col] = shrim.get_Range("Y66",mv).Value2;
shSummay.Cells[6,col] = shrim.get_Range("Y67",mv).Value2;
shSummay.Cells[7,col] = shrim.get_Range("Y68",mv).Value2;
shSummay.Cells[8,col] = shrim.get_Range("Y69",mv).Value2;
shSummay.Cells[9,col] = shrim.get_Range("Y70",mv).Value2;
shSummay.Cells[10,col] = shrim.get_Range("Y71",mv).Value2;
// Summary row 11 is skipped, so Y71 lands on row 10 and Y72 on row 12.
shSummay.Cells[12,col] = shrim.get_Range("Y72",mv).Value2;
shSummay.Cells[13,col] = shrim.get_Range("Y73",mv).Value2;
shSummay.Cells[14,col] = shrim.get_Range("Y74",mv).Value2;
shSummay.Cells[15,col] = shrim.get_Range("Y75",mv).Value2;
shSummay.Cells[16,col] = shrim.get_Range("Y76",mv).Value2;
shSummay.Cells[17,col] = shrim.get_Range("Y77",mv).Value2;
shSummay.Cells[18,col] = shrim.get_Range("Y78",mv).Value2;
shSummay.Cells[19,col] = shrim.get_Range("Y79",mv).Value2;
shSummay.Cells[20,col] = shrim.get_Range("Y80",mv).Value2;
shSummay.Cells[21,col] = shrim.get_Range("Y81",mv).Value2;
shSummay.Cells[22,col] = shrim.get_Range("Y82",mv).Value2;
// Y83 is not copied, and Y84 goes to row 23.
shSummay.Cells[23,col] = shrim.get_Range("Y84",mv).Value2;
// Non-empty G entries from rows 87–98 are packed onto consecutive rows starting at 26, so blanks
// leave no gaps. At most 12 rows are used, ending at 37. The matching O value is passed through
// Fun.FormatSheetDate into col+1.
int INCR1=26;
for (int Incrementor = 87; Incrementor<= 98; Incrementor++)
{
string Y="G"+ Incrementor;
string Z="O"+Incrementor;
if ((shrim.get_Range(Y,mv).Value2!="")&&( shrim.get_Range(Y,mv).Value2!= null))
{
shSummay.Cells[INCR1,col] = shrim.get_Range(Y,mv).Value2;
shSummay.Cells[INCR1,col + 1] = Fun.FormatSheetDate(shrim.get_Range(Z,mv).Value2);
INCR1++;
}
}
// O entries from rows 102–106 are packed the same way from row 41, reaching row 45 at most, with Y
// as the date.
int INCR2=41;
for (int Incrementor = 102; Incrementor<= 106; Incrementor++)
{
string Y="O"+ Incrementor;
string Z="Y"+Incrementor;
if ((shrim.get_Range(Y,mv).Value2!="")&&( shrim.get_Range(Y,mv).Value2!= null))
{
shSummay.Cells[INCR2,col] = shrim.get_Range(Y,mv).Value2;
shSummay.Cells[INCR2,col + 1] = Fun.FormatSheetDate(shrim.get_Range(Z,mv).Value2);
INCR2++;
}
}
}
catch(Exception ex)
{
// Any exception ends the copy at that point, and values already written stay in the workbook.
Fun.RaiseError(ex,"addCSTsummarysheet","frmimportFromRem3.cs");
}
}
        }
    }
