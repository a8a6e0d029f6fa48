using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;


namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {

        private void addVAT233summarysheetText(string txtfile, Int64 col)
        {
            string b, e;                                                            // value and text for line 's celd
            string i;                                                               // line identification from B column
            string k, n;                                                            // text for N column
            int p;                                                                  // row counter for Excel sheet
            
            string[] parts;                                                         // line splitted from files
            // Fixed capacity: a file longer than 300 lines, or a line with more than 14
            // pipe-separated fields, throws IndexOutOfRangeException and lands in the catch below.
            // The whole file is read before any cell is written, so such a file leaves the
            // workbook untouched.
            string[,] a = new string[300, 14];                                      // string matrix from txt file (300 lines per 14 values)
            string line;                                                            // file string line
            int j, c;                                                               // some counter

            try
            {
                // FileMode.Open throws if the file does not exist. That exception and every later
                // one are handled by the catch at the end of the method.
                FileStream F = new FileStream(txtfile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);              // just open the text file
                StreamReader S = new StreamReader(F);
                
                // c is the zero-based line number, so a[30, 4] is the fifth field of the 31st
                // line. Cells never reached by a line stay null, while empty fields between pipes
                // are "". That is why later code checks for both.
                c = 0;

                // Read file       
                while (!S.EndOfStream)                                              // read the file completely
                {
                    line = S.ReadLine();                                            // read the line
                    parts = line.Split('|');                                        // split it by '|'
                    j = 0;                                                          // here we split the complete line into its parts
                    // A line with k pipes yields k + 1 fields, so "x|y|" gives "x", "y" and "".
                    // Slots past the last field stay null.
                    while (!(j > parts.Length - 1))
                    {
                        a[c, j] = parts[j];
                        j = j + 1;
                    }
                    c = c + 1;
                }
                F.Close();                                                          // close the file

                // testing file headers
                if (a[1, 0] == "Ver 1.5.0" || a[1, 0] == "Ver 1.6.0" || a[1, 0] == "Ver 1.7.0" || a[1, 0] == "Ver 1.8.0" || a[1, 0] == "Ver 1.8.1")
                {
                    /****
                     * Sheet 1 data:    IVA 233r summary
                     *****/
                    shSummay = (Worksheet)wbSummary.Sheets[1];
                    // Sheets is 1-based, and wbSummary must already hold at least three
                    // worksheets. Cells[row, column] is also 1-based, and column A holds the
                    // labels the lookup loops compare against.
                    shRange = shSummay.Cells;

                    // Sheet 1
                    shRange.Cells[6, col] = (a[30, 4] != null) ? a[30, 4] : "";    // resumen cuota devengada
                    shRange.Cells[7, col] = (a[31, 4] != null) ? a[31, 4] : "";    // resumen cuota deducible (2)
                    shRange.Cells[8, col] = (a[32, 4] != null) ? a[32, 4] : "";    // resumen cuota US/DA/Rebajas
                    shRange.Cells[9, col] = (a[33, 4] != null) ? a[33, 4] : "";    // resumen cuota deducible (1) por IVA soportado inverso
                    shRange.Cells[10, col] = (a[34, 4] != null) ? a[34, 4] : "";    // resumen cuota deducible (2) por IVA soportado inverso
                    shRange.Cells[11, col] = (a[35, 4] != null) ? a[35, 4] : "";    // resumen cuota deducible (3) por IVA soportado inverso
                    shRange.Cells[12, col] = (a[36, 4] != null) ? a[36, 4] : "";    // resumen cuota deducible (4) por IVA soportado inverso
                    shRange.Cells[13, col] = (a[37, 4] != null) ? a[37, 4] : "";    // resumen cuota deducible (5) por IVA soportado inverso
                    shRange.Cells[14, col] = (a[38, 4] != null) ? a[38, 4] : "";    // resumen cuota deducible (6) por IVA soportado inverso
                    shRange.Cells[15, col] = (a[39, 4] != null) ? a[39, 4] : "";    // resumen cuota deducible (7) por IVA soportado inverso
                    shRange.Cells[16, col] = (a[40, 4] != null) ? a[40, 4] : "";    // resumen cuota deducible (8) por IVA soportado inverso
                    shRange.Cells[17, col] = (a[41, 4] != null) ? a[41, 4] : "";    // resumen cuota deducible (9) por IVA soportado inverso
                    shRange.Cells[18, col] = (a[42, 4] != null) ? a[42, 4] : "";    // resumen cuota deducible (10) por IVA soportado inverso
                    shRange.Cells[19, col] = (a[43, 4] != null) ? a[43, 4] : "";    // resumen cuota deducible (11) por IVA soportado inverso
                    shRange.Cells[20, col] = (a[44, 4] != null) ? a[44, 4] : "";    // resumen cuota deducible (12) por IVA soportado inverso
                    shRange.Cells[21, col] = (a[45, 4] != null) ? a[45, 4] : "";    // resumen cuota deducible (13) por IVA soportado inverso
                    shRange.Cells[22, col] = (a[46, 4] != null) ? a[46, 4] : "";    // resumen cuota deducible (14) por IVA soportado inverso
                    shRange.Cells[23, col] = (a[47, 4] != null) ? a[47, 4] : "";    // resumen cuota deducible (15) por IVA soportado inverso
                    shRange.Cells[24, col] = (a[48, 4] != null) ? a[48, 4] : "";    // resumen cuota deducible (16) por IVA soportado inverso
                    // From here the gap between the layouts widens: file row 52 in this layout
                    // matches row 41 in the older one.
                    shRange.Cells[27, col] = (a[52, 4] != null) ? a[52, 4] : "";    // Regularización de bienes de inversión
                    shRange.Cells[29, col] = (a[53, 4] != null) ? a[53, 4] : "";    // entregas intracomunitarias de bienes
                    shRange.Cells[30, col] = (a[54, 4] != null) ? a[54, 4] : "";    // exportaciones de bienes
                    shRange.Cells[31, col] = (a[55, 4] != null) ? a[55, 4] : "";    // adquisiciones intracomunitarias de bienes
                    shRange.Cells[32, col] = (a[56, 4] != null) ? a[56, 4] : "";    // de las cuales: Pymes
                    shRange.Cells[34, col] = (a[59, 4] != null) ? a[59, 4] : "";    // Prorrata aplicable
                    shRange.Cells[36, col] = (a[61, 4] != null) ? a[61, 4] : "";    // cuotas compensadas por Agricultura, Ganaderia y pesca
                    shRange.Cells[38, col] = (a[63, 4] != null) ? a[63, 4] : "";    // cuotas pendientes de compensacion anterior
                    shRange.Cells[39, col] = (a[64, 4] != null) ? a[64, 4] : "";    // compensación pendiente ejercicios anteriores Grupo del IVA
                    shRange.Cells[40, col] = (a[65, 4] != null) ? a[65, 4] : "";    // compensación pendiente activada en este mes Grupo del IVA
                    shRange.Cells[41, col] = (a[66, 4] != null) ? a[66, 4] : "";    // cuotas a compensar este periodo
                    shRange.Cells[44, col] = (a[70, 4] != null) ? a[70, 4] : "";     // resultado régimen general
                    shRange.Cells[45, col] = (a[71, 4] != null) ? a[71, 4] : "";    // aplicado de la compensación
                    shRange.Cells[46, col] = (a[72, 4] != null) ? a[72, 4] : "";    // aplicado de la compensación
                    shRange.Cells[47, col] = (a[73, 4] != null) ? a[73, 4] : "";    // aplicado de la compensación
                    shRange.Cells[48, col] = (a[74, 4] != null) ? a[74, 4] : "";    // aplicado de la compensación
                    shRange.Cells[51, col] = (a[78, 4] != null) ? a[78, 4] : "";    // cuota a compensar en periodos siguientes del 6p - grupo 9
                    shRange.Cells[52, col] = (a[79, 4] != null) ? a[79, 4] : "";    // cuota a compensar en periodos siguientes del 6p - grupo 10
                    shRange.Cells[53, col] = a[80, 4];                              // entragas desde siguientes a IGIC - grupo 18

                    // File rows 84 to 89 hold up to six rate lines. The fourth field is the rate
                    // label, and the fifth and sixth fields are the amounts. Lines with an empty
                    // or missing label are skipped.
                    for (j = 84; j <= 89; j++)
                    {
                        i = a[j, 3];
                        b = a[j, 4];
                        e = a[j, 5];
                        
                        n = "";
                        if (i != "" && i != null)
                        {
                            // In this layout the rate text comes from the seventh field. "20.00%"
                            // and "23.00%" are shortened to "20" and "23" so they match a "20%" or
                            // "23%" label. Otherwise the last character of the fourth field is
                            // cut, so "10%" becomes "10" and is looked up as "10%" again.
                            if (a[j, 6] == "20.00%") n = "20";
                            else if (a[j, 6] == "23.00%") n = "23";
                            else n = Convert.ToString(i.Substring(0, i.Length - 1));
                            for (p = 57; p <= 79; p++)
                            {
                                // Column A from row 57 down is treated as a growing list of rate
                                // labels that ends at the first empty cell. A known label reuses
                                // its row, and an unknown one is appended in that empty row. Later
                                // calls for other returns therefore put the same rate on the same
                                // row, and a return without that rate leaves its cells in the row
                                // blank. If all 23 rows already hold other labels, the values are
                                // dropped without notice.
                                if (shSummay.get_Range("A" + p).Value2 != "" && shSummay.get_Range("A" + p).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + p).Value2) == n + "%")
                                    {
                                        shRange.Cells[p, col] = b;
                                        // Rows filled by these lookups take two adjacent columns
                                        // per return: the fifth field goes to col and the sixth to
                                        // col + 1. Anything already in col + 1 on these rows is
                                        // overwritten.
                                        shRange.Cells[p, col + 1] = e;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[p, 1] = n + "%";
                                    shRange.Cells[p, col] = b;
                                    shRange.Cells[p, col + 1] = e;
                                    break;
                                }
                            }
                        }
                    }
                    shRange.Cells[81, col] = a[92, 4];                              // actividades económicas
                    
                    /****
                     * Sheet 2 data:    Regimen General (Sumas)
                     *****/
                    shSummay = (Worksheet)wbSummary.Sheets[2];
                    shRange = shSummay.Cells;

                    // Sheet 2
                    shRange.Cells[6, col] = (a[96, 4] != null) ? a[96, 4] : "";          // rep. sujetas al regimen simplificado
                    shRange.Cells[7, col] = (a[97, 4] != null) ? a[97, 4] : "";          // rep. sujetas al regimen de REAGYP
                    shRange.Cells[8, col] = (a[98, 4] != null) ? a[98, 4] : "";          // cuotas compensadas regimen REAGYP y devoluciones cuotas vencidas para quienes han renunciado a la aplic. REAGYP
                    shRange.Cells[9, col] = (a[99, 4] != null) ? a[99, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[10, col] = (a[100, 4] != null) ? a[100, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[11, col] = (a[101, 4] != null) ? a[101, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[12, col] = (a[102, 4] != null) ? a[102, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[13, col] = (a[103, 4] != null) ? a[103, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[14, col] = (a[104, 4] != null) ? a[104, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[15, col] = (a[105, 4] != null) ? a[105, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[16, col] = (a[106, 4] != null) ? a[106, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[17, col] = (a[107, 4] != null) ? a[107, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[18, col] = (a[108, 4] != null) ? a[108, 4] : "";     // Regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[19, col] = (a[109, 4] != null) ? a[109, 4] : "";     // Regimen Especial de la compensación ISP energía y gas

                    // Regime labels are matched verbatim, without the percentage rewriting used on
                    // sheet 1. Their list in column A runs from row 23 to row 41 and grows the
                    // same way as the rate list.
                    for (j = 114; j <= 118; j++)
                    {
                        i = a[j, 3];
                        b = a[j, 4];
                        e = a[j, 5];
                        if (i != "" && i != null)
                        {
                            for (p = 23; p <= 41; p++)
                            {
                                if (shSummay.get_Range("A" + p).Value2 != "" && shSummay.get_Range("A" + p).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + p).Value2) == i)
                                    {
                                        shRange.Cells[p, col] = b;
                                        shRange.Cells[p, col + 1] = e;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[p, 1] = i;
                                    shRange.Cells[p, col] = b;
                                    shRange.Cells[p, col + 1] = e;
                                    break;
                                }
                            }
                        }
                    }
                    // regimenes especiales
                    for (j = 122; j <= 127; j++)
                    {
                        // Special regimes from file rows 122 to 127 go to the list at rows 46 to
                        // 68, built the same way as the rate list on sheet 1.
                        i = a[j, 3];
                        b = a[j, 4];
                        e = a[j, 5];
                        if (i != "")
                        {
                            for (p = 46; p <= 68; p++)
                            {
                                if (shSummay.get_Range("A" + p).Value2 != "" && shSummay.get_Range("A" + p).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + p).Value2) == i)
                                    {
                                        shRange.Cells[p, col] = b;
                                        shRange.Cells[p, col + 1] = e;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[p, 1] = i;
                                    shRange.Cells[p, col] = b;
                                    shRange.Cells[p, col + 1] = e;
                                    break;
                                }
                            }
                        }
                    }

                    /****
                     * Sheet 3 data:    Regimen General (Sumas)
                     *****/
                    shSummay = (Worksheet)wbSummary.Sheets[3];
                    shRange = shSummay.Cells;

                    // Sheet 3
                    shRange.Cells[6, col] = (a[132, 4] != null) ? a[132, 4] : "";           // pequeña empresa
                    shRange.Cells[7, col] = (a[133, 4] != null) ? a[133, 4] : "";           // agricultura ganaderia y pesca
                    shRange.Cells[8, col] = (a[134, 4] != null) ? a[134, 4] : "";           // renuncia devolucion
                    shRange.Cells[9, col] = (a[135, 4] != null) ? a[135, 4] : "";           // exportaciones de bienes
                    // The sixth field of file rows 132 to 138 goes to col + 1 on sheet rows 6 to
                    // 12. Only rows 6 to 9 also get an amount in col.
                    shRange.Cells[6, col + 1] = (a[132, 5] != null) ? a[132, 5] : "";       // informativa1
                    shRange.Cells[7, col + 1] = (a[133, 5] != null) ? a[133, 5] : "";       // informativa2
                    shRange.Cells[8, col + 1] = (a[134, 5] != null) ? a[134, 5] : "";       // informativa3
                    shRange.Cells[9, col + 1] = (a[135, 5] != null) ? a[135, 5] : "";       // informativa4
                    shRange.Cells[10, col + 1] = (a[136, 5] != null) ? a[136, 5] : "";       // informativa5
                    shRange.Cells[11, col + 1] = (a[137, 5] != null) ? a[137, 5] : "";       // informativa6
                    shRange.Cells[12, col + 1] = (a[138, 5] != null) ? a[138, 5] : "";       // informativa7
                    shRange.Cells[15, col] = (a[142, 4] != null) ? a[142, 4] : "";          // sujeto pasivo
                    shRange.Cells[16, col] = (a[143, 4] != null) ? a[143, 4] : "";          // fecha devolucion
                    shRange.Cells[17, col] = (a[144, 4] != null) ? a[144, 4] : "";          // solicitud compensacion/devolucion
                    shRange.Cells[18, col] = (a[145, 4] != null) ? a[145, 4] : "";          // acreedor cta.cte
                    shRange.Cells[19, col] = (a[146, 4] != null) ? a[146, 4] : "";          // titular cta.cte
                    shRange.Cells[20, col] = (a[147, 4] != null) ? a[147, 4] : "";          // nº cuenta
                    shRange.Cells[21, col] = (a[148, 4] != null) ? a[148, 4] : "";          // acreedor cuenta
                    shRange.Cells[22, col] = (a[149, 4] != null) ? a[149, 4] : "";          // titular cuenta
                    shRange.Cells[23, col] = (a[150, 4] != null) ? a[150, 4] : "";          // datos cuenta
                    shRange.Cells[25, col] = (a[152, 4] != null) ? a[152, 4] : "";          // importe letra/metalico
                    shRange.Cells[26, col] = (a[153, 4] != null) ? a[153, 4] : "";          // nombre del titular
                    shRange.Cells[27, col] = (a[154, 4] != null) ? a[154, 4] : "";          // calle, nº
                    shRange.Cells[28, col] = (a[155, 4] != null) ? a[155, 4] : "";          // codigo postal
                    shRange.Cells[29, col] = (a[156, 4] != null) ? a[156, 4] : "";          // ciudad
                    shRange.Cells[30, col] = (a[157, 4] != null) ? a[157, 4] : "";          // provincia
                    shRange.Cells[31, col] = (a[158, 4] != null) ? a[158, 4] : "";          // localidad
                    shRange.Cells[32, col] = (a[159, 4] != null) ? a[159, 4] : "";          // codigo residencia
                    shRange.Cells[33, col] = (a[160, 4] != null) ? a[160, 4] : "";          // pais residencia
                    shRange.Cells[35, col] = (a[161, 4] != null) ? a[161, 4] : "";          // representante
                    shRange.Cells[36, col] = (a[162, 4] != null) ? a[162, 4] : "";          // documento presentado
                    shRange.Cells[37, col] = (a[164, 4] != null) ? a[164, 4] : "";          // nombre
                    shRange.Cells[38, col] = (a[165, 4] != null) ? a[165, 4] : "";          // apellido1
                    shRange.Cells[39, col] = (a[166, 4] != null) ? a[166, 4] : "";          // sexo

                    // p is the output row and moves only when an entry is written. Non-empty
                    // entries from file rows 170 to 181 are therefore packed from sheet row 44
                    // down without gaps. At most 12 fit, ending at row 55, clear of the block that
                    // starts at row 59.
                    p = 44;
                    // Each entry holds a value in the third field and a date in the fourth. Only
                    // entries with a value are written.
                    for (j = 170; j <= 181; j++)
                    {
                        e = a[j, 2];
                        k = a[j, 3];
                        if (e != "" && e != null)
                        {
                            shRange.Cells[p, col] = e;
                            // Parsing and formatting both use the current culture, so the date
                            // text must be in a form that culture reads. A null date gives
                            // DateTime.MinValue. An empty or unreadable date throws
                            // FormatException, and the remaining entries of this file are not
                            // written.
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(k).ToShortDateString();
                            p = p + 1;
                        }
                    }
                    // Second date block: entries from file rows 186 to 188 are packed from sheet
                    // row 59 down, the same way as above.
                    p = 59;
                    for (j = 186; j <= 188; j++)
                    {
                        e = a[j, 2];
                        k = a[j, 3];
                        if (e != "" && e != null)
                        {
                            shRange.Cells[p, col] = e;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(k).ToShortDateString();
                            p = p + 1;
                        }
                    }
                }
                else    // older txt files format
                {
                    /****
                     * Sheet 1 data:    IVA 233r summary
                     *****/
                    shSummay = (Worksheet)wbSummary.Sheets[1];
                    // Any header other than the five versions listed falls here. This includes a
                    // file with fewer than two lines, where a[1, 0] is null.
                    shRange = shSummay.Cells;

                    // Sheet 1
                    shRange.Cells[6, col] = (a[21, 4] != null) ? a[21, 4] : "";         // resumen cuota devengada
                    shRange.Cells[7, col] = (a[22, 4] != null) ? a[22, 4] : "";         // resumen cuota deducible (2)
                    shRange.Cells[8, col] = (a[23, 4] != null) ? a[23, 4] : "";         // resumen cuota US/DA/Rebajas
                    shRange.Cells[9, col] = (a[24, 4] != null) ? a[24, 4] : "";         // resumen cuota deducible (1) por IVA soportado inverso
                    shRange.Cells[10, col] = (a[25, 4] != null) ? a[25, 4] : "";        // resumen cuota deducible (2) por IVA soportado inverso
                    shRange.Cells[11, col] = (a[26, 4] != null) ? a[26, 4] : "";        // resumen cuota deducible (3) por IVA soportado inverso
                    shRange.Cells[12, col] = (a[27, 4] != null) ? a[27, 4] : "";        // resumen cuota deducible (4) por IVA soportado inverso
                    shRange.Cells[13, col] = (a[28, 4] != null) ? a[28, 4] : "";        // resumen cuota deducible (5) por IVA soportado inverso
                    shRange.Cells[14, col] = (a[29, 4] != null) ? a[29, 4] : "";        // resumen cuota deducible (6) por IVA soportado inverso
                    shRange.Cells[15, col] = (a[30, 4] != null) ? a[30, 4] : "";        // resumen cuota deducible (7) por IVA soportado inverso
                    shRange.Cells[16, col] = (a[31, 4] != null) ? a[31, 4] : "";        // resumen cuota deducible (8) por IVA soportado inverso
                    shRange.Cells[17, col] = (a[32, 4] != null) ? a[32, 4] : "";        // resumen cuota deducible (9) por IVA soportado inverso
                    shRange.Cells[18, col] = (a[33, 4] != null) ? a[33, 4] : "";        // resumen cuota deducible (10) por IVA soportado inverso
                    shRange.Cells[19, col] = (a[34, 4] != null) ? a[34, 4] : "";        // resumen cuota deducible (11) por IVA soportado inverso
                    shRange.Cells[20, col] = (a[35, 4] != null) ? a[35, 4] : "";        // resumen cuota deducible (12) por IVA soportado inverso
                    shRange.Cells[21, col] = (a[36, 4] != null) ? a[36, 4] : "";        // resumen cuota deducible (13) por IVA soportado inverso
                    shRange.Cells[22, col] = (a[37, 4] != null) ? a[37, 4] : "";        // resumen cuota deducible (14) por IVA soportado inverso
                    shRange.Cells[23, col] = (a[38, 4] != null) ? a[38, 4] : "";        // resumen cuota deducible (15) por IVA soportado inverso
                    shRange.Cells[24, col] = (a[39, 4] != null) ? a[39, 4] : "";        // resumen cuota deducible (16) por IVA soportado inverso
                    shRange.Cells[27, col] = (a[41, 4] != null) ? a[41, 4] : "";        // Regularización de bienes de inversión
                    shRange.Cells[29, col] = (a[43, 4] != null) ? a[43, 4] : "";        // entregas intracomunitarias de bienes
                    shRange.Cells[30, col] = (a[44, 4] != null) ? a[44, 4] : "";        // exportaciones de bienes
                    shRange.Cells[31, col] = (a[45, 4] != null) ? a[45, 4] : "";        // adquisiciones intracomunitarias de bienes
                    shRange.Cells[32, col] = (a[47, 4] != null) ? a[47, 4] : "";    // de las cuales: Pymes
                    shRange.Cells[34, col] = (a[48, 4] != null) ? a[48, 4] : "";        // prorrata anual
                    shRange.Cells[36, col] = (a[50, 4] != null) ? a[50, 4] : "";        // cuotas compensadas por Agricultura, Ganaderia y pesca
                    shRange.Cells[38, col] = (a[52, 4] != null) ? a[52, 4] : "";        // cuotas pendientes de compensacion anterior
                    shRange.Cells[39, col] = (a[53, 4] != null) ? a[53, 4] : "";        // compensación pendiente ejercicios anteriores Grupo del IVA
                    shRange.Cells[40, col] = (a[54, 4] != null) ? a[54, 4] : "";        // compensación pendiente activada en este mes Grupo del IVA
                    shRange.Cells[41, col] = (a[55, 4] != null) ? a[55, 4] : "";        // cuotas a compensar este periodo
                    shRange.Cells[44, col] = (a[57, 4] != null) ? a[57, 4] : "";         // resultado régimen general
                    shRange.Cells[45, col] = (a[58, 4] != null) ? a[58, 4] : "";        // aplicado de la compensación
                    shRange.Cells[46, col] = (a[59, 4] != null) ? a[59, 4] : "";        // aplicado de la compensación
                    shRange.Cells[47, col] = (a[60, 4] != null) ? a[60, 4] : "";        // aplicado de la compensación
                    shRange.Cells[48, col] = (a[61, 4] != null) ? a[61, 4] : "";        // aplicado de la compensación
                    shRange.Cells[51, col] = (a[63, 4] != null) ? a[63, 4] : "";        // cuota a compensar en periodos siguientes del 6p - grupo 9
                    shRange.Cells[52, col] = (a[64, 4] != null) ? a[64, 4] : "";        // cuota a compensar en periodos siguientes del 6p - grupo 10
                    shRange.Cells[53, col] = (a[65, 4] != null) ? a[65, 4] : "";        // entragas desde siguientes a IGIC - grupo 18

                    // The older layout keeps its rate lines at file rows 67 to 72 and fills the
                    // same list at sheet rows 57 to 79.
                    for (j = 67; j <= 72; j++)
                    {
                        i = a[j, 3];
                        b = a[j, 4];
                        e = a[j, 5];
                        if (i != "" && i != null)
                        {
                            // The older layout carries the rate in the fourth field itself.
                            // "20.00%" becomes "20" and is looked up as "20%". Anything else loses
                            // its last character and gets "%" back, so "7%" is looked up as "7%".
                            if (i == "20.00%") n = "20";
                            else if (i == "23.00%") n = "23";
                            else n = i.Substring(0, i.Length - 1);
                            for (p = 57; p <= 79; p++)
                            {
                                if (shSummay.get_Range("A" + p).Value2 != "" && shSummay.get_Range("A" + p).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + p).Value2) == n + "%")
                                    {
                                        shRange.Cells[p, col] = b;
                                        shRange.Cells[p, col + 1] = e;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[p, 1] = n + "%";
                                    shRange.Cells[p, col] = b;
                                    shRange.Cells[p, col + 1] = e;
                                    break;
                                }
                            }
                        }
                    }
                    shRange.Cells[81, col] = a[74, 4];
                    
                    /****
                     * Sheet 2 data:    Regimen General (Sumas)
                     *****/
                    shSummay = (Worksheet)wbSummary.Sheets[2];
                    shRange = shSummay.Cells;

                    // Sheet 2
                    shRange.Cells[6, col] = (a[76, 4] != null) ? a[76, 4] : "";         // rep. sujetas al regimen simplificado
                    shRange.Cells[7, col] = (a[77, 4] != null) ? a[77, 4] : "";         // rep. sujetas al regimen de REAGYP
                    shRange.Cells[8, col] = (a[78, 4] != null) ? a[78, 4] : "";        // cuotas compensadas regimen REAGYP y devoluciones cuotas vencidas para quienes han renunciado a la aplic. REAGYP
                    shRange.Cells[9, col] = (a[79, 4] != null) ? a[79, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[10, col] = (a[80, 4] != null) ? a[80, 4] : "";          // regimen especial de recargo de equivalencia
                    // The older layout has no source line for this row, so a zero is written. The
                    // following source lines shift down one sheet row, and a[81] feeds row 12.
                    shRange.Cells[11, col] = 0;         // regimen especial de recargo de equivalencia

                    shRange.Cells[12, col] = (a[81, 4] != null) ? a[81, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[13, col] = (a[82, 4] != null) ? a[82, 4] : "";          // regimen especial de recargo de equivalencia
                    shRange.Cells[14, col] = (a[83, 4] != null) ? a[83, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[15, col] = (a[84, 4] != null) ? a[84, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[16, col] = (a[85, 4] != null) ? a[85, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[17, col] = (a[86, 4] != null) ? a[86, 4] : "";          // regimen Especial de la compensación ISP energía y gas
                    shRange.Cells[18, col] = (a[87, 4] != null) ? a[87, 4] : "";     // regimen especial de recargo de equivalencia
                    shRange.Cells[19, col] = (a[88, 4] != null) ? a[88, 4] : "";     // regimen especial de recargo de equivalencia

                    // The older layout has no counterpart to the loop over file rows 114 to 118.
                    // Sheet 2 rows 23 to 41 are left as they are for older files, and only the
                    // special-regime list is filled.
                    for (j = 90; j <= 95; j++)  // de 90 a 95
                    {
                        i = a[j, 3];
                        b = a[j, 4];
                        e = a[j, 5];
                        if (i != "")
                        {
                            for (p = 46; p <= 68; p++)
                            {
                                if (shSummay.get_Range("A" + p).Value2 != "" && shSummay.get_Range("A" + p).Value2 != null)
                                {
                                    if (Convert.ToString(shSummay.get_Range("A" + p).Value2) == i)
                                    {
                                        shRange.Cells[p, col] = b;
                                        shRange.Cells[p, col + 1] = e;
                                        break;
                                    }
                                }
                                else
                                {
                                    shRange.Cells[p, 1] = i;
                                    shRange.Cells[p, col] = b;
                                    shRange.Cells[p, col + 1] = e;
                                    break;
                                }
                            }
                        }
                    }

                    /****
                     * Sheet 3 data:    Regimen General (Sumas)
                     *****/
                    shSummay = (Worksheet)wbSummary.Sheets[3];
                    shRange = shSummay.Cells;

                    // Sheet 3
                    shRange.Cells[6, col] = (a[98, 4] != null) ? a[98, 4] : "";        // pequeña empresa
                    shRange.Cells[7, col] = (a[99, 4] != null) ? a[99, 4] : "";        // agricultura ganaderia y pesca
                    shRange.Cells[8, col] = (a[100, 4] != null) ? a[100, 4] : "";       // renuncia devolucion
                    shRange.Cells[9, col] = (a[101, 4] != null) ? a[101, 4] : "";       // exportaciones de bienes
                    shRange.Cells[6, col + 1] = (a[98, 5] != null) ? a[98, 5] : "";     // informativa1
                    shRange.Cells[7, col + 1] = (a[99, 5] != null) ? a[99, 5] : "";     // informativa2
                    shRange.Cells[8, col + 1] = (a[100, 5] != null) ? a[100, 5] : "";     // informativa3
                    shRange.Cells[9, col + 1] = (a[101, 5] != null) ? a[101, 5] : "";     // informativa4
                    shRange.Cells[10, col + 1] = (a[102, 5] != null) ? a[102, 5] : "";     // informativa5
                    shRange.Cells[11, col + 1] = (a[103, 5] != null) ? a[103, 5] : "";     // informativa6
                    shRange.Cells[12, col + 1] = (a[104, 5] != null) ? a[104, 5] : "";     // informativa7
                    // The bank, address and representative fields use file rows 142 to 162 in both
                    // layouts, even though the sections above sit at different positions. A change
                    // to these rows affects both layouts.
                    shRange.Cells[15, col] = (a[142, 4] != null) ? a[142, 4] : "";     // sujeto pasivo
                    shRange.Cells[16, col] = (a[143, 4] != null) ? a[143, 4] : "";     // fecha devolucion
                    shRange.Cells[17, col] = (a[144, 4] != null) ? a[144, 4] : "";     // solicitud compensacion/devolucion
                    shRange.Cells[18, col] = (a[145, 4] != null) ? a[145, 4] : "";     // acreedor cta.cte
                    shRange.Cells[19, col] = (a[146, 4] != null) ? a[146, 4] : "";     // titular cta.cte
                    shRange.Cells[20, col] = (a[147, 4] != null) ? a[147, 4] : "";     // nº cuenta
                    shRange.Cells[21, col] = (a[148, 4] != null) ? a[148, 4] : "";     // acreedor cuenta
                    shRange.Cells[22, col] = (a[149, 4] != null) ? a[149, 4] : "";     // titular cuenta
                    shRange.Cells[23, col] = (a[150, 4] != null) ? a[150, 4] : "";     // datos cuenta
                    shRange.Cells[25, col] = (a[152, 4] != null) ? a[152, 4] : "";     // importe letra/metalico
                    shRange.Cells[26, col] = (a[153, 4] != null) ? a[153, 4] : "";     // nombre del titular
                    shRange.Cells[27, col] = (a[154, 4] != null) ? a[154, 4] : "";     // calle, nº
                    shRange.Cells[28, col] = (a[155, 4] != null) ? a[155, 4] : "";     // codigo postal
                    shRange.Cells[29, col] = (a[156, 4] != null) ? a[156, 4] : "";     // ciudad
                    shRange.Cells[30, col] = (a[157, 4] != null) ? a[157, 4] : "";     // provincia
                    shRange.Cells[31, col] = (a[158, 4] != null) ? a[158, 4] : "";     // localidad
                    shRange.Cells[32, col] = (a[159, 4] != null) ? a[159, 4] : "";     // codigo residencia
                    shRange.Cells[33, col] = (a[160, 4] != null) ? a[160, 4] : "";     // pais residencia
                    shRange.Cells[35, col] = (a[161, 4] != null) ? a[161, 4] : "";     // representante
                    shRange.Cells[36, col] = (a[162, 4] != null) ? a[162, 4] : "";     // documento presentado
                    shRange.Cells[37, col] = (a[163, 4] != null) ? a[163, 4] : "";     // nombre
                    shRange.Cells[38, col] = (a[164, 4] != null) ? a[164, 4] : "";     // apellido1
                    shRange.Cells[39, col] = (a[166, 4] != null) ? a[166, 4] : "";     // sexo

                    p = 44;
                    for (j = 170; j <= 181; j++)
                    {
                        e = a[j, 2];
                        k = a[j, 3];
                        if (e != "")
                        {
                            shRange.Cells[p, col] = e;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(k).ToShortDateString();
                            p = p + 1;
                        }
                    }
                    p = 59;
                    for (j = 186; j <= 189; j++)
                    {
                        e = a[j, 2];
                        k = a[j, 3];
                        // Older files are scanned over four rows, 186 to 189, and entries whose
                        // value converts to zero are skipped. Convert.ToInt32 returns 0 for a null
                        // string, so absent rows are skipped too. Text that is not a whole number
                        // throws FormatException.
                        if (e != "" && Convert.ToInt32(e) != 0)
                        {
                            shRange.Cells[p, col] = e;
                            shRange.Cells[p, col + 1] = Convert.ToDateTime(k).ToShortDateString();
                            p = p + 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Cells written before an exception stay written, so a failure partway through
                // leaves this return's columns partly filled.
                Fun.RaiseError(ex, "addVAT233summarysheetText", "frmImportFromRem2.cs");
            }
        }
    }
}
