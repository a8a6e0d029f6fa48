/*
 * Builds the SQL text for the report named in strNodeSelect, together with that report's column
 * headings and layout, by reading the year, district, area, dealer name, filing type, date and
 * flag controls on the form. Each report is a separate if block. It first passes a comma-separated
 * heading list and a matching position list, each with its count, to AddParameters and
 * Report_Alignment. It then builds a SELECT whose output columns are aliased Column1, Column2 and
 * so on, and appends filter conditions to it. Some blocks hand the text to filterResult,
 * filterResultRC or DealerTypeCondition, and many set the alignment of named objects in objRpt
 * sections, so objRpt must already hold a report with those object names. The two turnover blocks
 * run their base query on Conn before deciding whether to append filters and grouping, and the
 * unfiled and due-register lists also build the tmpquery field alongside the main query.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace TorveVex
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the SQL text for the report named by strNodeSelect. It also sets the report's
        /// column headings, column positions and alignment. Each report block must alias its output
        /// columns as Column1, Column2 and so on, in the same order as its heading list, because
        /// the report binds to those names. When no block matches, the empty string is returned.
        /// The turnover reports also return an empty string when the chosen year is not accepted.
        /// </summary>
        private string CreateSelectQueryAndParameters()
        {

            // A fresh parameter collection is made for every report and handed to the viewer
            // before AddParameters fills it, so headings from the previous report are not carried
            // over.
            paramFields = new CrystalDecisions.Shared.ParameterFields();
            // SelectQuery is returned as it stands at the end. Each block either assigns a full
            // statement or appends to the text that its own earlier steps set, and no block builds
            // on text left by another block.
            string SelectQuery = "";
            Reports.crystalReportViewer1.ParameterFieldInfo = paramFields;
            // Each report is an independent if rather than an else-if chain, so every name test
            // runs. The report names all differ, so at most one block changes SelectQuery. The
            // turnover blocks can return before the later tests are reached.
            if (strNodeSelect == "List of All Dealers")
            {
                // Heading order is column order: Name of Dealer is Column1, District is Column2,
                // Tinvat is Column3, Tincst is Column4 and MobileNo is Column5, matching the
                // aliases in all four query variants below.
                var plist = "Name of Dealer,District,Tinvat,Tincst,MobileNo";
                // The count 5 equals the number of comma-separated names in plist, and the same
                // count goes with the positions on the next line.
                AddParameters(plist, 5);
                // Five positions, one for each heading, rising from 640 for the first column to
                // 9000 for the fifth.
                Report_Alignment("640,4500,6000,7500,9000", 5);
                // The text of the year box only decides which form of the query is built. The year
                // id written into the SQL is taken from SelectedValue.
                if (cmbyear.Text != "")
                {

                    // EC is compared exactly with the combo's text. Any other text, including an
                    // empty box, builds the query over all Customer rows.
                    if (cmbDealer.Text == "EC")
                    {
                        // With a year chosen, each dealer has at most one Customer row for that
                        // year, so no latest-year subquery is needed. The EC option restricts the
                        // rows to dealers that have a row in CustomerEC.
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2,a.tinvat as Column3,a.TINCST as Column4,a.MobileNo as Column5 FROM Customer a INNER JOIN CustomerEC ON a.CustomerCode=CustomerEC.CustomerCode where a.yearid=" + Convert.ToInt32(cmbyear.SelectedValue);

                    }
                    else
                    {
                        // Convert.ToInt32 turns SelectedValue into a number before concatenation,
                        // so the id is written as bare digits with no quotes. A value that cannot
                        // be converted throws here, before any SQL is run.
                        SelectQuery = "select a.Name as Column1,a.District as Column2,a.tinvat as Column3,a.TINCST as Column4,a.MobileNo as Column5 from customer a where a.yearid=" + Convert.ToInt32(cmbyear.SelectedValue);

                    }
                }
                else
                {
                    // With no year, both variants below keep only each dealer's latest Customer
                    // row, so a dealer is not repeated once for every year it has a row.
                    if (cmbDealer.Text == "EC")
                    {
                        // With no year chosen, the derived table picks each CustomerCode's highest
                        // YearID. Joining on both code and year leaves one row per dealer, taken
                        // from its latest year. The same pattern is used in the VAT and CST holder
                        // lists.
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2,a.tinvat as Column3,a.TINCST as Column4,a.MobileNo as Column5 from Customer a join (Select CustomerCode,max(YearID) YearID from Customer group by CustomerCode)b  " +
                                "on a.CustomerCode=b.CustomerCode and a.YearID=b.YearID join  CustomerEC c on a.CustomerCode=c.CustomerCode";
                    }
                    else
                    {
                        // This variant ends after the ON clause with no WHERE. The text reaching
                        // filterResult therefore contains a WHERE in the two year variants and
                        // none in the two latest-year variants.
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2,a.tinvat as Column3,a.TINCST as Column4,a.MobileNo as Column5 from Customer a join (Select CustomerCode,max(YearID) YearID from Customer group by CustomerCode)b " +
                           "on a.CustomerCode=b.CustomerCode and a.YearID=b.YearID ";
                    }
                }
                // The shared district, area and dealer filters are appended by filterResult after
                // the year and EC choice have fixed the base query.
                SelectQuery = filterResult("List of Dealers", SelectQuery);
            }
            // Lists one row per audit record in Audit13new, showing the CA, the financial-year
            // text and the dealer name. This block does not go through filterResult.
            if (strNodeSelect == "List of Audit conducted by CA")
            {
                var plist = "CA Name,F.Y.,Name of Dealer";
                AddParameters(plist, 3);
                Report_Alignment("640,3000,5000", 3);
                // The audit list starts with no WHERE. The CA name filter, when given, opens it.
                string query = "select caname AS Column1,yearfromto AS Column2,name AS Column3 from Audit13new inner join YearMaster on Audit13new.yearid=YearMaster.yearid";
                // With the CA box empty, audits by every CA are listed.
                if (cmbcaname.Text != "")
                {
                    // SqlText doubles any single quote in the CA name so that the value stays
                    // inside the quoted literal.
                    query = query + " where caname='" + SqlText(cmbcaname.Text) + "'";

                }
                if (cmbyear.Text != "")
                {
                    // The year condition adds " where " or " and " depending on whether the CA
                    // filter already opened the WHERE.
                    query = query + (query.Contains(" where ") ? " and " : " where ");
                    // Through the join, YearMaster.yearid equals Audit13new.yearid, so filtering
                    // on either column keeps the same rows.
                    query += " YearMaster.yearid= " + Convert.ToInt32(cmbyear.SelectedValue);
                }
                // The audit query is returned without an ORDER BY, so the row order is left to the
                // server.
                SelectQuery = query;
            }
            // The node name must match exactly, including the doubled E in EEnrolled.
            if (strNodeSelect == "List of EEnrolled Dealers")
            {
                // Three headings, in this order: name, Tinvat and District.
                var plist = "Name of Dealer,Tinvat,District";
                AddParameters(plist, 3);
                Report_Alignment("640,5000,8000", 3);
                // The first option lists enrolled dealers, and every other option lists dealers
                // that are not enrolled.
                if (cmbEnrolled.SelectedIndex == 0)
                {
                    // District is aliased Column3 and Tinvat Column2 so that they follow the
                    // heading order: name, Tinvat, District.
                    SelectQuery = "SELECT name AS Column1,District AS Column3,Tinvat AS Column2 FROM Customer a INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE EEnrolled = 1";

                }
                else
                {
                    // EEnrolled = 0 keeps only rows stored as 0. A row whose EEnrolled is NULL
                    // matches neither this query nor the query for the first option, because a
                    // comparison with NULL is never true.
                    SelectQuery = "SELECT name AS Column1,District AS Column3,Tinvat AS Column2 FROM Customer a INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE EEnrolled = 0";

                }
                // filterResult receives the text with the EEnrolled condition already in its
                // WHERE.
                SelectQuery = filterResult("List of EEnrolled Dealers", SelectQuery);
            }
            // Builds a report of variable width: three fixed columns, plus one column for each of
            // the eight flag combos that is set to Yes or No.
            if (strNodeSelect == "Dealer under proceedings")
            {



                // Query collects the flag conditions and jointable holds the optional Audit join.
                // Both start empty, so with no flag chosen the statement is just the three columns
                // over Customer and YearMaster.
                string Query = "", jointable = "";
                // upSelct starts with the positions of the three fixed columns. Every chosen flag
                // appends one fixed position, so the list grows in step with the headings.
                string upSelct = "640,3000,4200";
                // columns holds the ColumnN alias for the flag column being added, and it is set
                // again before each use.
                string columns;
                var plist = "Name of Dealer,Tinvat,Year";
                // The SELECT is left open after the column list so that flag columns can be
                // appended. FROM is added only after all eight flags have been read.
                SelectQuery = "SELECT Customer.name As Column1,Customer.Tinvat as Column2,Yearmaster.YearFromTo as Column3";

                // The three fixed columns use Column1 to Column3, so each optional flag column
                // takes the next number. After all the flags, counter minus one is the column
                // count. For example, with Buss.Cov and VAT Com chosen, counter ends at 6, and
                // five headings and five positions are passed on.
                int counter = 4;
                // Choosing Yes or No does three things at once: it filters the rows, adds a Yes/No
                // column, and adds a heading and a position. These three must stay together so the
                // headings, positions and ColumnN aliases stay in step. Any other selection adds
                // nothing.
                if (Convert.ToString(cmbBCov.SelectedItem) == "Yes")
                {
                    // The Yes and No branches differ only in the value put into the filter, 1 or
                    // 0. The position, heading and display CASE are the same in both.
                    upSelct = upSelct + ",5250";

                    // Each condition starts with " and" and has no WHERE before it. It is appended
                    // straight after the last join's ON clause, so it becomes an extra join
                    // predicate. Because every join here is an INNER JOIN, it still removes the
                    // rows that do not match.
                    Query = Query + " and CovBusAudit=1";
                    plist = plist + ",Buss.Cov";
                    columns = "Column" + counter.ToString();
                    // The row filter fixes the flag value, so every row shows the same text in
                    // this column: Yes in this branch and No in the else branch.
                    SelectQuery = SelectQuery + ",case when CovBusAudit=0 then 'No' else 'Yes' end as " + columns;
                    // counter moves on only when a column is added, so the next chosen flag takes
                    // the next free alias. For example, if Buss.Cov is chosen it becomes Column4,
                    // and the next chosen flag becomes Column5.
                    counter++;
                }
                else if (Convert.ToString(cmbBCov.SelectedItem) == "No")
                {
                    // The position is the same as in the Yes branch, so the column sits in the
                    // same place whichever value is chosen.
                    upSelct = upSelct + ",5250";

                    Query = Query + " and CovBusAudit=0";
                    plist = plist + ",Buss.Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when CovBusAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                // Buss.Com works like Buss.Cov, but it tests ComBusAudit and uses the next
                // position along.
                if (Convert.ToString(cmbBCom.SelectedItem) == "Yes")
                {
                    upSelct = upSelct + ",6000";

                    Query = Query + " and ComBusAudit=1";
                    plist = plist + ",Buss.Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when ComBusAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbBCom.SelectedItem) == "No")
                {
                    upSelct = upSelct + ",6000";

                    Query = Query + " and ComBusAudit=0";
                    plist = plist + ",Buss.Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when ComBusAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                // VAT Cov tests the Audit column. As with the flags before it, the column has no
                // table prefix in the SQL.
                if (Convert.ToString(cmbVatCov.SelectedItem) == "Yes")
                {
                    upSelct = upSelct + ",7000";

                    Query = Query + " and Audit=1";
                    plist = plist + ",VAT Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when Audit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbVatCov.SelectedItem) == "No")
                {
                    upSelct = upSelct + ",7000";

                    Query = Query + " and Audit=0";
                    plist = plist + ",VAT Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when Audit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }


                // VAT Com is the only flag whose column needs an extra join.
                if (Convert.ToString(cmbVatCom.SelectedItem) == "Yes")
                {
                    // The Audit join is added only when a VAT Com filter is chosen. Both branches
                    // set the same text, so the join is added once even though the query is built
                    // in pieces.
                    jointable = " INNER JOIN Audit ON Customer.CustomerCode = Audit.CustomerCode";
                    // Position 7500 lies between the VAT Cov and Ref.Cov positions, so the columns
                    // keep the heading order.
                    upSelct = upSelct + ",7500";
                    Query = Query + " and AuditCompleted=1";
                    plist = plist + ",VAT Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when AuditCompleted=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbVatCom.SelectedItem) == "No")
                {
                    // The No branch sets the same join text. Choosing No therefore still limits
                    // the rows to dealers that have an Audit row, because the join is inner.
                    jointable = " INNER JOIN Audit ON Customer.CustomerCode = Audit.CustomerCode";
                    upSelct = upSelct + ",7500";
                    Query = Query + " and AuditCompleted=0";
                    plist = plist + ",VAT Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when AuditCompleted=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                // The remaining four flags follow the same pattern with CovRegAudit, ComRegAudit,
                // CovRegAssessment and ComRegAssessment, each adding one more " and" condition and
                // one column.
                if (Convert.ToString(cmbRCov.SelectedItem) == "Yes")
                {
                    upSelct = upSelct + ",8000";
                    Query = Query + " and CovRegAudit=1";
                    plist = plist + ",Ref.Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when CovRegAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbRCov.SelectedItem) == "No")
                {
                    upSelct = upSelct + ",8000";
                    Query = Query + " and CovRegAudit=0";
                    plist = plist + ",Ref.Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when CovRegAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                if (Convert.ToString(cmbRCom.SelectedItem) == "Yes")
                {
                    upSelct = upSelct + ",8500";
                    Query = Query + " and ComRegAudit=1";
                    plist = plist + ",Ass.Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when ComRegAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbRCom.SelectedItem) == "No")
                {
                    upSelct = upSelct + ",8500";
                    Query = Query + " and ComRegAudit=0";
                    plist = plist + ",Ass.Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when ComRegAudit=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }

                if (Convert.ToString(cmbAssCov.SelectedItem) == "Yes")
                {
                    upSelct = upSelct + ",9000";
                    Query = Query + " and CovRegAssessment=1";
                    plist = plist + ",Ass.Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when CovRegAssessment=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbAssCov.SelectedItem) == "No")
                {
                    upSelct = upSelct + ",9000";
                    Query = Query + " and CovRegAssessment=0";
                    plist = plist + ",Ass.Cov";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when CovRegAssessment=0 then 'No' else 'Yes' end as " + columns;
                    counter++;
                }
                if (Convert.ToString(cmbAssCom.SelectedItem) == "Yes")
                {
                    upSelct = upSelct + ",9500";
                    Query = Query + " and ComRegAssessment=1";
                    plist = plist + ",Ass.Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when ComRegAssessment=0 then 'No' else 'Yes' end  as " + columns;
                    counter++;
                }
                else if (Convert.ToString(cmbAssCom.SelectedItem) == "No")
                {
                    upSelct = upSelct + ",9500";
                    Query = Query + " and ComRegAssessment=0";
                    plist = plist + ",Ass.Com";
                    columns = "Column" + counter.ToString();
                    SelectQuery = SelectQuery + ",case when ComRegAssessment=0 then 'No' else 'Yes' end  as " + columns;
                    counter++;
                }
                // The order must stay: column list, then FROM with YearMaster, then the optional
                // Audit join, then the accumulated " and" conditions. Putting the conditions
                // before the Audit join would attach them to a different ON clause.
                SelectQuery = SelectQuery + " FROM Customer INNER JOIN YearMaster ON Customer.YearID = YearMaster.YearID";
                // jointable is either empty or the single Audit join text, so the join appears at
                // most once.
                if (jointable != "")
                {
                    SelectQuery = SelectQuery + jointable;
                }
                // Query is appended last. When no flag was chosen it is empty, and the statement
                // ends with the YearMaster join.
                SelectQuery = SelectQuery + Query;
                // Headings and positions are set only after all flags are read, because their
                // count depends on how many flags were chosen.
                AddParameters(plist, counter - 1);
                // With no flag chosen, counter is still 4, so three headings and the three
                // starting positions are passed. With all eight chosen, counter reaches 12 and
                // eleven of each are passed.
                Report_Alignment(upSelct, counter - 1);
            }
            // Lists dealers whose RC column is not empty, one row per Customer row.
            if (strNodeSelect == "List of RC Cancelled During the Year")
            {
                var plist = "Name of Dealer,Tinvat,Tincst,District,RC Cancelled";
                AddParameters(plist, 5);
                // Five positions for the five headings. The last one, 7000, is for the
                // cancellation date.
                Report_Alignment("640,3000,4500,6000,7000", 5);
                // A cancelled-RC date is shown as dd/mm/yyyy. An empty TINCST shows as N.A.
                SelectQuery = "select a.Name as Column1, a.tinvat as Column2,case when tincst='' then 'N.A.' else tincst end as Column3,a.District as Column4,Convert(varchar,a.RC,103) as Column5 from Customer a where a.RC <>'' ";
                // filterResultRC receives its own label string, not strNodeSelect, together with
                // the query built so far.
                SelectQuery = filterResultRC("List of RC cancelled during the Year", SelectQuery);
            }
            // Lists dealers with a non-empty TINVATDate. The shape of the query depends on whether
            // a year is chosen.
            if (strNodeSelect == "List of RC Obtained During the Year")
            {
                // Without a year, a Year column is added so that rows from different years can be
                // told apart. With a year, five columns are enough.
                if (cmbyear.Text == "")
                {
                    var plist = "Name of Dealer,Tinvat,Tincst,District,w.e.f.,Year";
                    AddParameters(plist, 6);
                    Report_Alignment("640,3000,4500,6000,7500,9000", 6);
                    // The YearMaster join is here only to supply YearFromTo for Column6.
                    SelectQuery = "select a.Name as Column1, a.tinvat as Column2,a.tincst as Column3,a.District as Column4,Convert(varchar,a.Tinvatdate,103) as Column5,YearFromTo as Column6 from Customer a INNER JOIN YearMaster ON a.YearID = YearMaster.YearID where a.TINVATDate<>'' ";
                }
                else
                {
                    var plist = "Name of Dealer,Tinvat,Tincst,District,w.e.f.";
                    AddParameters(plist, 5);
                    Report_Alignment("640,3000,4500,6000,7500", 5);
                    // This variant has no YearMaster join, because it shows no year column.
                    SelectQuery = "select a.Name as Column1, a.tinvat as Column2,a.tincst as Column3,a.District as Column4,Convert(varchar,a.Tinvatdate,103) as Column5 from Customer a where a.TINVATDate<>'' ";
                }
                // Both variants pass through filterResultRC with the same label.
                SelectQuery = filterResultRC("List of RC Obtained during the Year", SelectQuery);

            }
            // Lists dealers with a non-empty TINvat in the same four shapes as the dealer list:
            // with or without a year, and with or without the EC restriction.
            if (strNodeSelect == "List of VAT Holders")
            {
                var plist = "Name of Dealer,District,Tinvat,w.e.f.";
                AddParameters(plist, 4);
                Report_Alignment("640,5000,6500,8000", 4);
                // As in the dealer list, a chosen year limits the rows to that year, and no year
                // keeps each dealer's latest row.
                if (cmbyear.Text != "")
                {
                    // The EC variant joins CustomerEC on the code alone, so a dealer is listed for
                    // the chosen year if it has any CustomerEC row.
                    if (cmbDealer.Text == "EC")
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2, a.tinvat as Column3,Convert(varchar,a.TINvatDate,103) as Column4 FROM Customer a INNER JOIN CustomerEC ON a.CustomerCode=CustomerEC.CustomerCode where a.yearid=" + Convert.ToInt32(cmbyear.SelectedValue) + " and a.TINvat <>''";
                    else
                        SelectQuery = "select a.Name as Column1,a.District as Column2,a.tinvat as Column3,Convert(varchar,a.TINvatDate,103) as Column4 from customer a where a.yearid=" + Convert.ToInt32(cmbyear.SelectedValue) + " and a.TINvat <>''";


                }
                else
                {
                    // Here the TINvat test is part of the ON clause of the last join rather than a
                    // WHERE. Because the join is inner, it still drops dealers with an empty TIN.
                    if (cmbDealer.Text == "EC")
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2, a.tinvat as Column3,Convert(varchar,a.TINvatDate,103) as Column4 from Customer a join (Select CustomerCode,max(YearID) YearID from Customer group by CustomerCode)b  " +
                            "on a.CustomerCode=b.CustomerCode and a.YearID=b.YearID join  CustomerEC c on a.CustomerCode=c.CustomerCode and a.TINvat <>''";
                    else
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2, a.tinvat as Column3,Convert(varchar,a.TINvatDate,103) as Column4 from Customer a join (Select CustomerCode,max(YearID) YearID from Customer group by CustomerCode)b " +
                       "on a.CustomerCode=b.CustomerCode and a.YearID=b.YearID and a.TINvat <>'' ";
                }
                SelectQuery = filterResult("List of CST Holders", SelectQuery);
            }
            // Same structure as the VAT holder list, but it tests TINCST and shows TINCSTDate as
            // the w.e.f. date.
            if (strNodeSelect == "List of CST Holders")
            {
                var plist = "Name of Dealer,District,Tincst,w.e.f.";
                AddParameters(plist, 4);
                Report_Alignment("640,5000,6500,8000", 4);
                if (cmbyear.Text != "")
                {
                    // The w.e.f. column uses style 103, which gives dd/mm/yyyy text.
                    if (cmbDealer.Text == "EC")
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2, a.tincst as Column3,Convert(varchar,a.TINCSTDate,103) as Column4 FROM Customer a INNER JOIN CustomerEC ON a.CustomerCode=CustomerEC.CustomerCode where a.yearid=" + Convert.ToInt32(cmbyear.SelectedValue) + " and a.TINCST <>''";
                    else

                        SelectQuery = "select a.Name as Column1,a.District as Column2,a.tincst as Column3,Convert(varchar,a.TINCSTDate,103) as Column4 from customer a where a.yearid=" + Convert.ToInt32(cmbyear.SelectedValue) + " and a.TINCST <>''";


                }
                else
                {
                    if (cmbDealer.Text == "EC")
                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2, a.tincst as Column3,Convert(varchar,a.TINCSTDate,103) as Column4 from Customer a join (Select CustomerCode,max(YearID) YearID from Customer group by CustomerCode)b  " +
                                "on a.CustomerCode=b.CustomerCode and a.YearID=b.YearID join  CustomerEC c on a.CustomerCode=c.CustomerCode and a.TINCST <>''";
                    else

                        SelectQuery = "SELECT a.Name as Column1,a.District as Column2, a.tincst as Column3,Convert(varchar,a.TINCSTDate,103) as Column4 from Customer a join (Select CustomerCode,max(YearID) YearID from Customer group by CustomerCode)b " +
                           "on a.CustomerCode=b.CustomerCode and a.YearID=b.YearID and a.TINCST <>'' ";
                }
                // filterResult receives the query with the TINCST test already in place.
                SelectQuery = filterResult("List of CST Holders", SelectQuery);
            }
            // Lists, per dealer and year, the summed sales and purchases from returns, keeping
            // only those above one crore. This block runs SQL while the text is being built.
            if (strNodeSelect == "Dealers having turnover above Rs.1 Crore")
            {
                // Seven headings, in the order of the seven aggregate aliases.
                var plist = "Year,Name of Dealer,Tinno,FormType,FillingType,GTOSales,GTOPurchase";
                AddParameters(plist, 7);
                Report_Alignment("640,1500,4500,5700,6700,7700,8700,9000", 7);
                // The objects named for columns 6 and 7 are right-aligned because they hold
                // amounts.
                objRpt.Section3.ReportObjects["Column61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                // Each of these columns has an object named ColumnN1 and one named ColN1 in
                // Section3, and both get the same alignment.
                objRpt.Section3.ReportObjects["Col61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Col71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                // Only year ids of 9 or more are accepted for the turnover lists. For any other
                // id, a message is shown, the wait bar is hidden, and an empty query is returned
                // to the caller.
                if (Convert.ToInt32(cmbyear.SelectedValue) >= 9)
                {
                    // The select list is already made of aggregates, so the same text is valid SQL
                    // whether or not a GROUP BY is appended below.
                    SelectQuery = "SELECT MAX(dbo.YearMaster.YearFromTo) AS Column1,MAX(dbo.Customer.Name) AS Column2, MAX(dbo.Customer.TINVAT) AS Column3,MAX(dbo.CMaster.ChallanType) AS Column4, MAX(dbo.CMaster.FillingType) AS Column5, SUM(dbo.CMaster.GTOBooks) AS Column6,SUM(dbo.CMaster.GrossPurchase) AS Column7";
                    // CMaster joins Customer on both code and year, so each return meets the
                    // dealer's Customer row for the same year. YearMaster supplies the year text.
                    SelectQuery = SelectQuery + " FROM dbo.CMaster INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode AND dbo.CMaster.YearID = dbo.Customer.YearID INNER JOIN dbo.YearMaster ON dbo.CMaster.YearID = dbo.YearMaster.YearID ";
                    // Annual returns are excluded, and only rows with Consider = 1 count toward
                    // the turnover sums.
                    SelectQuery = SelectQuery + " WHERE (dbo.CMaster.FillingType not like 'Annual%') AND (dbo.CMaster.Consider = 1)";
                    // The lower bound of 9 is also written into the SQL, matching the check on
                    // SelectedValue above.
                    SelectQuery = SelectQuery + "  AND (dbo.YearMaster.Yearid>=9)";
                    // The connection is opened only if it is closed, so an already open connection
                    // is reused and left open.
                    if (Conn.State == ConnectionState.Closed)
                        Conn.Open();
                    // The base query is run once, before any filters are added. The filters, GROUP
                    // BY, HAVING and ORDER BY are appended only when this first run returns rows.
                    // When it returns no rows, the method returns the base query without grouping.
                    cmd = new SqlCommand(SelectQuery, Conn);

                    // The adapter fills a new DataSet only so that its row count can be checked.
                    // The data is not used after that.
                    SqlDataAdapter adapOE = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    // Fill is given a connection that is already open, so it leaves Conn open when
                    // it finishes.
                    adapOE.Fill(ds, "Customer");
                    DataTable dtOE = new DataTable();
                    dtOE = ds.Tables["Customer"];
                    if (dtOE.Rows.Count > 0)
                    {
                        // Here the year is matched on the YearFromTo text, while the gate above
                        // used the numeric id.
                        if (cmbyear.Text != null && cmbyear.Text != "")
                        {
                            SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                        }


                        // The district is matched exactly, while the area below is matched as a
                        // substring.
                        if (cmbcity.Text != null && cmbcity.Text != "")
                        {

                            SelectQuery = SelectQuery + " and Customer.District = '" + SqlText(cmbcity.Text) + "'";

                        }

                        if (txtArea.Text != null && txtArea.Text != "")
                        {

                            // The % signs on both sides match the area text anywhere in either
                            // address line.
                            SelectQuery = SelectQuery + " and (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                        }

                        // The dealer name must match exactly once SqlText has doubled any quote.
                        if (cmbDealerName.Text != "")
                        {
                            SelectQuery = SelectQuery + " and Customer.name='" + SqlText(cmbDealerName.Text) + "'";
                        }
                        // FillingType is a CMaster column and the condition runs before grouping.
                        // A chosen filing type therefore narrows the returns that are summed, not
                        // just the rows listed.
                        if (cmbFillingType.Text != "")
                        {
                            SelectQuery = SelectQuery + " and CMaster.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                        }

                        // Grouping by year and customer gives one row per dealer per year. MAX
                        // picks a single display value for the name, TIN and types inside each
                        // group, and SUM adds up the turnover of all that dealer's returns in the
                        // year.
                        SelectQuery = SelectQuery + " GROUP BY dbo.CMaster.YearID, dbo.CMaster.CustomerCode ";
                        // 10000000 is one crore. A dealer qualifies as above if either sales or
                        // purchases exceed it.
                        SelectQuery = SelectQuery + " HAVING (SUM(dbo.CMaster.GTOBooks) > 10000000) or (SUM(dbo.CMaster.GrossPurchase) > 10000000) ";
                        // ORDER BY uses MAX(Customer.Name) because Name is not a grouping column.
                        SelectQuery = SelectQuery + " ORDER BY MAX(dbo.Customer.Name)";
                    }

                }
                else
                {
                    // The message box waits until it is closed before the method goes on.
                    MessageBox.Show("Turnover 1 Crore Applicable only for 2013-14", "RenbeVan's MVAT Computation - Bank", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gradientWaitingBar1.Visible = false;
                    // Returning here skips every later block. The caller gets the empty string,
                    // the same value it gets for a report name that matches no block.
                    return "";
                }

            }
            // The name test needs the two spaces between "having" and "turnover" exactly as
            // written.
            if (strNodeSelect == "Dealers having  turnover below Rs.1 Crore")
            {
                // Same headings, positions and alignments as the list of dealers above one crore.
                var plist = "Year,Name of Dealer,Tinno,FormType,FillingType,GTOSales,GTOPurchase";
                AddParameters(plist, 7);
                Report_Alignment("640,1500,4500,5700,6700,7700,8700,9000", 7);

                objRpt.Section3.ReportObjects["Column61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Col61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Col71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                if (Convert.ToInt32(cmbyear.SelectedValue) >= 9)
                {
                    // Same base text as the list of dealers above one crore; only the HAVING
                    // clause differs.
                    SelectQuery = "SELECT MAX(dbo.YearMaster.YearFromTo) AS Column1,MAX(dbo.Customer.Name) AS Column2, MAX(dbo.Customer.TINVAT) AS Column3,MAX(dbo.CMaster.ChallanType) AS Column4, MAX(dbo.CMaster.FillingType) AS Column5, SUM(dbo.CMaster.GTOBooks) AS Column6,SUM(dbo.CMaster.GrossPurchase) AS Column7";
                    SelectQuery = SelectQuery + " FROM dbo.CMaster INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode AND dbo.CMaster.YearID = dbo.Customer.YearID INNER JOIN dbo.YearMaster ON dbo.CMaster.YearID = dbo.YearMaster.YearID ";
                    SelectQuery = SelectQuery + " WHERE (dbo.CMaster.FillingType not like 'Annual%') AND (dbo.CMaster.Consider = 1)";
                    SelectQuery = SelectQuery + "  AND (dbo.YearMaster.Yearid>=9)";
                    // As in the list above, an already open connection is reused and left open.
                    if (Conn.State == ConnectionState.Closed)
                        Conn.Open();

                    cmd = new SqlCommand(SelectQuery, Conn);
                    SqlDataAdapter adapOE = new SqlDataAdapter(cmd);
                    DataSet ds = new DataSet();
                    adapOE.Fill(ds, "Customer");
                    DataTable dtOE = new DataTable();
                    dtOE = ds.Tables["Customer"];
                    // On this path the filters are appended in the same order as in the list of
                    // dealers above one crore.
                    if (dtOE.Rows.Count > 0)
                    {




                        if (cmbyear.Text != null && cmbyear.Text != "")
                        {
                            SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                        }


                        if (cmbcity.Text != null && cmbcity.Text != "")
                        {

                            SelectQuery = SelectQuery + " and Customer.District = '" + SqlText(cmbcity.Text) + "'";

                        }

                        if (txtArea.Text != null && txtArea.Text != "")
                        {

                            SelectQuery = SelectQuery + " and (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                        }

                        if (cmbDealerName.Text != "")
                        {
                            SelectQuery = SelectQuery + " and Customer.name='" + SqlText(cmbDealerName.Text) + "'";
                        }
                        if (cmbFillingType.Text != "")
                        {
                            SelectQuery = SelectQuery + " and CMaster.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                        }
                        SelectQuery = SelectQuery + " GROUP BY dbo.CMaster.YearID, dbo.CMaster.CustomerCode ";
                        // A dealer qualifies as below only when both sums are under one crore. A
                        // dealer whose sales or purchases equal exactly one crore appears in
                        // neither list.
                        SelectQuery = SelectQuery + " HAVING (SUM(dbo.CMaster.GTOBooks) < 10000000) and (SUM(dbo.CMaster.GrossPurchase) < 10000000) ";
                        SelectQuery = SelectQuery + " ORDER BY MAX(dbo.Customer.Name)";

                    }
                }
                else
                {
                    MessageBox.Show("Turnover 1 Crore Applicable only for 2013-14", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    gradientWaitingBar1.Visible = false;
                    // The early return leaves in place the headings and alignments already set
                    // above.
                    return "";
                }
            }
            // Lists one row for each audit joined to its part1new13 record, with the completion
            // flag shown as Yes or No.
            if (strNodeSelect == "Status of VAT Audit Report")
            {
                var plist = "Dealer Name,Period of Return,TINNO,CAName,FormType,Completed";
                AddParameters(plist, 6);
                Report_Alignment("640,3600,5100,6300,8100,9050", 6);

                // Column2 joins the from and to dates, each converted with style 3 (dd/mm/yy),
                // with a dash between them. Column6 is Yes only when trans_yes is 1, and No for 0
                // or NULL.
                string query = "select Audit13new.name as Column1,convert(nvarchar,Audit13new.fromdate,3)+'-'+convert(nvarchar,Audit13new.todate,3) as Column2,Audit13new.tinvat as Column3,convert(nvarchar,Audit13new.caname) as Column4,Audit13new.ChallanType as Column5,case when trans_yes=1 then 'Yes' else 'No' end as Column6 from Audit13new inner join part1new13 on Audit13new.auditid=part1new13.auditid INNER JOIN dbo.Customer ON dbo.Audit13new.customercode = dbo.Customer.CustomerCode AND dbo.Audit13new.yearid = dbo.Customer.YearID";
                // A chosen year becomes the first WHERE condition. Through the Customer join on
                // code and year, Customer.YearID equals it too.
                if (cmbyear.Text != "")
                {
                    query = query + " where Audit13new.Yearid=" + Convert.ToInt32(cmbyear.SelectedValue);
                }
                // Contains is case-sensitive. It finds the lowercase "where" that this block
                // writes, and the base text has no "where" of its own.
                if (cmbcity.Text != "")
                {
                    // The city, area and name filters add " where " or " and " depending on
                    // whether the year filter already opened the WHERE.
                    if (query.Contains("where"))
                    {
                        query = query + " and Customer.District = '" + SqlText(cmbcity.Text) + "'";
                    }
                    else
                    {
                        query = query + " where Customer.District = '" + SqlText(cmbcity.Text) + "'";
                    }
                }
                if (txtArea.Text != "")
                {
                    if (query.Contains("where"))
                    {
                        query = query + " and (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                    else
                    {
                        query = query + " where (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                }
                if (cmbDealerName.Text != "")
                {
                    if (query.Contains("where"))
                    {
                        query = query + " and Customer.name='" + SqlText(cmbDealerName.Text) + "'";
                    }
                    else
                    {
                        query = query + " where Customer.name='" + SqlText(cmbDealerName.Text) + "'";
                    }
                }
                SelectQuery = query;
                // Completed audits, marked Yes, sort before No, and then by dealer name.
                SelectQuery += " order by Column6 desc,Column1 ";
            }
            // Lists dealers whose Customer Audit flag is 1 and who have an audit record, one row
            // per dealer and year of returns.
            if (strNodeSelect == "List of dealers covered under Audit")
            {
                var plist = "Dealer Name,Period of Return,TINNO,CAName,FormType,Completed";
                AddParameters(plist,6);
                Report_Alignment("640,3600,5100,6300,8100,9050", 6);

                // Aggregates are used because the rows are grouped per year and customer across
                // CMaster returns. The trans_yes value is converted to int before MAX, so that any
                // completed audit row in the group shows Yes.
                string query = "SELECT max(Audit13new.name) as Column1,max(convert(nvarchar,Audit13new.fromdate,3))+'-'+max(convert(nvarchar,Audit13new.todate,3)) as Column2,max(Audit13new.tinvat) as Column3,max(convert(nvarchar,Audit13new.caname)) as Column4,max(Audit13new.ChallanType) as Column5,case when max(convert(int,trans_yes))=1 then 'Yes' else 'No' end as Column6";
                // Audit13new is joined on the customer's code and year, and part1new13 is joined
                // through auditid. Dealers with no audit record are dropped by these inner joins.
                query = query + " FROM dbo.CMaster INNER JOIN dbo.Customer ON dbo.CMaster.CustomerCode = dbo.Customer.CustomerCode AND dbo.CMaster.YearID = dbo.Customer.YearID INNER JOIN dbo.YearMaster ON dbo.CMaster.YearID = dbo.YearMaster.YearID INNER JOIN " +
                                 " dbo.Audit13new ON dbo.Customer.YearID = dbo.Audit13new.yearid AND dbo.Customer.CustomerCode = dbo.Audit13new.customercode INNER JOIN dbo.part1new13 ON dbo.Audit13new.auditid = dbo.part1new13.auditid";


                // The filing-type and Consider conditions are the same as in the turnover lists.
                // Because this base has a WHERE, every later filter is added with " and".
                query = query + " WHERE (dbo.CMaster.FillingType not like 'Annual%') AND (dbo.CMaster.Consider = 1) and Customer.Audit = 1  ";

                // The year filter is on Audit13new.Yearid, which equals the CMaster year through
                // the joins.
                if (cmbyear.Text != "")
                {
                    query = query + " and Audit13new.Yearid=" + Convert.ToInt32(cmbyear.SelectedValue);
                }
                if (cmbcity.Text != "")
                {
                    query = query + " and Customer.District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {

                    query = query + " and (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                }
                // Grouping by CMaster year and customer folds all of a dealer's returns in one
                // year into a single line.
                query = query + " GROUP BY dbo.CMaster.YearID, dbo.CMaster.CustomerCode ";
                SelectQuery = query;
                // Column1 is the alias of MAX(name), and ORDER BY can use that alias directly.
                SelectQuery += " ORDER BY Column1";

            }
            // Lists set-off refund amounts claimed in returns.
            if (strNodeSelect == "List of Refund Claimed")
            {
                var plist = "Name of Dealer,Tinvat,Tincst,District,SetoffRefund";
                AddParameters(plist, 5);
                Report_Alignment("640,3000,4700,6000,7500", 5);
                // Each CMaster row with a non-zero set-off refund gives one line, joined to the
                // dealer's Customer row of the same year.
                SelectQuery = "SELECT Name as Column1,tinvat as Column2,tincst as Column3,District as Column4,SetoffRefund as Column5 FROM Customer INNER JOIN CMaster ON Customer.CustomerCode = CMaster.CustomerCode AND Customer.YearID = CMaster.YearID where CMaster.SetoffRefund<>0";
                // With no district, only the ordering is added. Otherwise the district condition
                // goes first, because ORDER BY must end the statement.
                if (cmbcity.Text == "")
                {
                    SelectQuery += " order by Name ASC";
                }
                else
                {
                    if (cmbcity.Text != "")
                    {
                        SelectQuery = SelectQuery + " and District = '" + SqlText(cmbcity.Text) + "'";
                    }
                    SelectQuery += " order by Name ASC";
                }

            }
            // Lists prepared form 501 records from the form501 table itself, which has its own
            // dealer name, district and area columns.
            if (strNodeSelect == "List of 501 prepared")
            {
                var plist = "Name of Dealer,District,Tinvat,FromDate,ToDate,Year,ReturnType,RefundClaimed";
                // No Report_Alignment call follows, so this block sets headings only.
                AddParameters(plist, 8);
                // Rows with an empty dealerName are skipped. Because the base has a WHERE, each
                // filter below can start with " and".
                SelectQuery = "SELECT dealerName AS Column1,District AS Column2, mvat_tin AS Column3,convert(varchar,FromDate,103) AS Column4,convert(varchar,ToDate,103) AS Column5,YearMaster.YearFromTo AS Column6,fillingType as Column7,Refund AS Column8 FROM form501 INNER JOIN YearMaster ON form501.YearID = YearMaster.YearID WHERE dealerName<>''";


                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and District = '" + SqlText(cmbcity.Text) + "'";
                }

                if (txtArea.Text != "")
                {
                    // form501 is searched through its own area column, not through the Customer
                    // address lines.
                    SelectQuery = SelectQuery + " and area like '%" + SqlText(txtArea.Text) + "%'";

                }

                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and dealername='" + SqlText(cmbDealerName.Text) + "'";
                }

                if (cmbFillingType.Text != "")
                {
                    SelectQuery = SelectQuery + " and FillingType='" + SqlText(cmbFillingType.Text) + "'";
                }
                // The year is matched on the YearFromTo text. The result is sorted by name and
                // then by year id.
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                }
                SelectQuery += " order by dealerName ASC,yearmaster.yearid asc";
            }
            // Lists returns that claim a set-off refund and have form501 set to 0.
            if (strNodeSelect == "List of 501 not prepared")
            {
                var plist = "Name of Dealer,District,Tinvat,FromDate,ToDate,Year,ReturnType,RefundClaimed";
                // No Report_Alignment call follows here either.
                AddParameters(plist, 8);
                // The refund shown adds the regular and WC set-off amounts. Rows count when either
                // amount is non-zero and no form 501 has been marked for that return.
                SelectQuery = "SELECT Customer.Name AS Column1,Customer.District AS Column2, Customer.TINVAT AS Column3,convert(varchar,CMaster.FromDate,103) AS Column4,convert(varchar,CMaster.ToDate,103) AS Column5,YearMaster.YearFromTo AS Column6,CMaster.ReturnType as Column7, (CMaster.SetoffRefund+CMaster.SetoffRefundWC) AS Column8 FROM Customer INNER JOIN CMaster ON Customer.CustomerCode = CMaster.CustomerCode INNER JOIN YearMaster ON CMaster.YearID = YearMaster.YearID AND Customer.YearID = YearMaster.YearID where (CMaster.SetoffRefund<>0 or CMaster.SetoffRefundWC<>0) and CMaster.form501=0";


                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and Customer.District = '" + SqlText(cmbcity.Text) + "'";
                }

                if (txtArea.Text != "")
                {

                    SelectQuery = SelectQuery + " and (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                }

                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and Customer.name='" + SqlText(cmbDealerName.Text) + "'";
                }

                if (cmbFillingType.Text != "")
                {
                    SelectQuery = SelectQuery + " and CMaster.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                }
                // DealerTypeCondition receives the text with the filters so far, and its result
                // replaces SelectQuery. The year condition and ORDER BY are added after it.
                SelectQuery = DealerTypeCondition(SelectQuery);
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                }
                SelectQuery += " order by Name ASC,yearmaster.yearid asc";
            }
            // Builds the same SELECT, filters and ordering as the list of 501 not prepared,
            // including the form501=0 condition.
            if (strNodeSelect == "Refund Claimed in Return")
            {
                // The same eight headings as the two form 501 lists.
                var plist = "Name of Dealer,District,Tinvat,FromDate,ToDate,Year,ReturnType,RefundClaimed";
                AddParameters(plist, 8);
                SelectQuery = "SELECT Customer.Name AS Column1,Customer.District AS Column2, Customer.TINVAT AS Column3,convert(varchar,CMaster.FromDate,103) AS Column4,convert(varchar,CMaster.ToDate,103) AS Column5,YearMaster.YearFromTo AS Column6,CMaster.ReturnType as Column7, (CMaster.SetoffRefund+CMaster.SetoffRefundWC) AS Column8 FROM Customer INNER JOIN CMaster ON Customer.CustomerCode = CMaster.CustomerCode INNER JOIN YearMaster ON CMaster.YearID = YearMaster.YearID AND Customer.YearID = YearMaster.YearID where (CMaster.SetoffRefund<>0 or CMaster.SetoffRefundWC<>0) and CMaster.form501=0";


                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and Customer.District = '" + SqlText(cmbcity.Text) + "'";
                }

                if (txtArea.Text != "")
                {

                    SelectQuery = SelectQuery + " and (Customer.Address like '%" + SqlText(txtArea.Text) + "%' or Customer.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                }

                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and Customer.name='" + SqlText(cmbDealerName.Text) + "'";
                }

                if (cmbFillingType.Text != "")
                {
                    SelectQuery = SelectQuery + " and CMaster.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                }
                SelectQuery = DealerTypeCondition(SelectQuery);
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                }
                SelectQuery += " order by Name ASC,yearmaster.yearid asc";
            }
            // Lists PTE payments, one row for each PTEMaster record, with the balance worked out
            // in SQL.
            if (strNodeSelect == "List of Payment Made in PTE")
            {
                // Nine headings, matched by nine aliases and nine positions.
                var plist = "Name of Dealer,PTENo,District,Tax,Interest,Total,Amt Paid,Balance,D.O.P";
                AddParameters(plist, 9);
                Report_Alignment("640,2500,3500,4200,5100,6200,7300,8200,9000", 9);
                // The objects for columns 3 to 8 are aligned one pair at a time, first the
                // ColumnN1 object and then the colN1 object.
                objRpt.Section3.ReportObjects["Column31"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col31"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column81"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                // Column 8 is the balance, worked out as NetTax minus TaxPaid. Its object is
                // right-aligned, while the object named col81 is centred.
                objRpt.Section3.ReportObjects["col81"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;

                // For each dealer, the subquery keeps only the Customer row with the lowest
                // yearid. Without it, each payment would repeat once for every year the dealer has
                // a Customer row. The Partner join is a LEFT OUTER JOIN, so payments with no
                // matching partner still appear.
                SelectQuery = "SELECT a.Name AS Column1,a.PTENo AS Column2, a.District AS Column3,PTEMaster.TotalTax AS Column4,PTEMaster.Interest AS Column5,PTEMaster.NetTax AS Column6,PTEMaster.TaxPaid AS Column7,PTEMaster.NetTax-PTEMaster.TaxPaid as Column8,CONVERT(varchar, Fillingdate, 103) as Column9 FROM PTEMaster INNER JOIN Customer a ON PTEMaster.CustomerCode = a.CustomerCode INNER JOIN InterestYearMaster ON PTEMaster.YearID = InterestYearMaster.YearID LEFT OUTER JOIN Partner ON PTEMaster.PartnerID = Partner.ID AND PTEMaster.CustomerCode = Partner.CustomerCode AND a.YearID = dbo.Partner.YearID WHERE (a.YearID = (SELECT MIN(yearid) FROM Customer WHERE customer.customercode = a.customercode)) ";

                if (cmbyear.Text != "")
                {
                    // Payment records are keyed by InterestYearMaster ids, which are offset by 11
                    // from the ids in the year list. For example, a selected value of 9 filters on
                    // InterestYearMaster.YearID 20.
                    SelectQuery = SelectQuery + " and InterestYearMaster.YearID=" + Convert.ToInt32(Convert.ToInt32(cmbyear.SelectedValue) + 11);
                }

                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.District = '" + SqlText(cmbcity.Text) + "'";
                }

                // The area is searched in both address lines of the dealer's row.
                if (txtArea.Text != "")
                {
                    SelectQuery = SelectQuery + " and (a.Address like '%" + SqlText(txtArea.Text) + "%' or a.Address1 like '%" + SqlText(txtArea.Text) + "%') ";
                }

                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.name = '" + SqlText(cmbDealerName.Text) + "'";
                }
                SelectQuery += " order by a.Name ASC";
            }

           

            // Lists PTR payments, one row for each PTRMaster record, joined to the dealer and the
            // interest year.
            if (strNodeSelect == "List of Payment Made in PTR")
            {
                var plist = "Name of Dealer,PTR No,District,Period,Amt.Payable,TotalPaid,D.O.P";
                AddParameters(plist, 7);
                objRpt.Section3.ReportObjects["Column51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                // For columns 4 and 7, the col objects are centred while the Column objects are
                // right-aligned. Columns 5 and 6 are right-aligned in both objects.
                objRpt.Section3.ReportObjects["col41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                objRpt.Section3.ReportObjects["Column61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["Column71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                objRpt.Section3.ReportObjects["col71"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.HorizontalCenterAlign;
                // In this block Report_Alignment runs after the object alignments. It gets seven
                // positions for the seven headings.
                Report_Alignment("640,2800,3800,4500,6800,8000,9100", 7);
                // Column4 is the period, written as two dd/mm/yyyy dates joined by a dash.
                SelectQuery = "SELECT Name as Column1,PTRNo as Column2,District as Column3 ,CONVERT(varchar, FromDate, 103) + '-' + CONVERT(varchar, ToDate, 103) as Column4,nettax as Column5,TaxPaid as Column6,CONVERT(varchar, Fillingdate, 103) as Column7 FROM Customer a INNER JOIN PTRMaster ON a.CustomerCode = PTRMaster.CustomerCode INNER JOIN InterestYearMaster ON PTRMaster.YearID = dbo.InterestYearMaster.YearID";
                // The PTR list keeps each dealer's highest yearid. The PTE list keeps the lowest,
                // so the two lists can show different addresses or districts for the same dealer.
                SelectQuery = SelectQuery + " where (a.YearID =  (SELECT MAX(yearid) From Customer where customer.customercode = a.customercode))";
                if (cmbcity.Text != "")
                {
                   
                    // The base query already has a WHERE, so every filter here takes the " and"
                    // branch. The Contains test also matches "where" anywhere in the text.
                    if (SelectQuery.Contains("where"))
                    {
                        SelectQuery = SelectQuery + " and District = '" + SqlText(cmbcity.Text) + "'";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " where District = '" + SqlText(cmbcity.Text) + "'";
                    }
                }
                if (txtArea.Text != "")
                {
                    
                    // Only the first address line is searched in this list.
                    if (SelectQuery.Contains("where"))
                    {
                        SelectQuery = SelectQuery + " and a.Address like '%" + SqlText(txtArea.Text) + "%'";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " where a.Address like '%" + SqlText(txtArea.Text) + "%'";
                    }
                }
                if (cmbDealerName.Text != "")
                {
                  
                    if (SelectQuery.Contains("where"))
                    {
                        SelectQuery = SelectQuery + " and a.name = '" + SqlText(cmbDealerName.Text) + "'";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " where a.name = '" + SqlText(cmbDealerName.Text) + "'";
                    }
                }
                if (cmbyear.Text != "")
                {
                    // The same offset of 11 is used as in the PTE list, because PTRMaster years
                    // also join InterestYearMaster.
                    int year = Convert.ToInt32(cmbyear.SelectedValue) + 11;
                    if (SelectQuery.Contains("where"))
                    {
                        // For example, a selected value of 10 appends PTRMaster.YearId = 21.
                        SelectQuery = SelectQuery + " and PTRMaster.YearId = " + year;
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " where PTRMaster.YearId = " + year;
                    }
                }
                SelectQuery += " order by a.Name ";
            }


            // Lists dealers with a non-empty PTR number, with a filing-frequency label worked out
            // in a CASE.
            if (strNodeSelect == "List of Dealer Covered under PTR")
            {
                // The fifth heading shows the label from the CASE below. For example, a row with
                // LYLBelow12 = 0, LYL12to1Lac = 0 and LYLAbove1Lac = 1 gets Mly. A row with all
                // three at 0, NewRegistration = 1 and yearid 2 gets Qly.
                var plist = "Name of Dealer,Address,District,PTRNo,FilingType,Year";
                AddParameters(plist, 6);
                Report_Alignment("640,4000,5500,6800,8000,9000", 6);
                // The CASE branches are tested in order, and the first flag that is set decides
                // the label. A new registration gets Sly only when yearid is above 3. Every other
                // row falls through to Qly.
                SelectQuery = "SELECT distinct a.Name AS Column1, a.Address AS Column2,a.District AS Column3, a.PTRNo AS Column4,case when LYLBelow12=1 then 'Sly' else case when LYL12to1Lac=1 then 'Qly' else case when LYLAbove1Lac=1 then 'Mly' else case when NewRegistration=1 and a.yearid>3 then 'Sly' else 'Qly' end end end end as Column5,YearMaster.YearFromTo as Column6 FROM Customer a INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ptrno <> ''";


                // The year is matched on the Customer row's own YearId. DISTINCT in the base text
                // drops rows that repeat in all six columns.
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.YearId = " + Convert.ToInt32(cmbyear.SelectedValue);
                }
                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.Address like '%" + SqlText(txtArea.Text) + "%'";
                }
                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.name = '" + SqlText(cmbDealerName.Text) + "'";
                }
                SelectQuery += " order by a.Name ASC";
            }
            // Lists dealers whose PTR number is the empty string, for each year in which they have
            // a Customer row.
            if (strNodeSelect == "List of Dealer not covered under PTR")
            {
                var plist = "Name of Dealer,Address,District,Year";
                AddParameters(plist, 4);
                Report_Alignment("640,4000,6500,7500", 4);
                // A NULL ptrno matches neither ptrno = '' here nor ptrno <> '' in the covered
                // list, because a comparison with NULL is never true.
                SelectQuery = "SELECT distinct a.Name AS Column1, a.Address AS Column2,a.District AS Column3,YearMaster.YearFromTo as Column4 FROM Customer a INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ptrno = ''";


                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.YearId = " + Convert.ToInt32(cmbyear.SelectedValue);
                }
                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.Address like '%" + SqlText(txtArea.Text) + "%'";
                }
                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.name = '" + SqlText(cmbDealerName.Text) + "'";
                }
                SelectQuery += " order by a.Name ASC";

            }
            // Lists dealers, or their partners, that hold a PTE number.
            if (strNodeSelect == "List of Dealer Covered under PTE")
            {
                // The two empty headings give Column3 and Column4 no caption. Five names are still
                // passed, so positions stay aligned with the five aliased columns.
                var plist = "Dealer / Partner Name,PTE No.,,,Year";
                AddParameters(plist, 5);
                // The Partner join is outer. A dealer with its own PTEno but no partner still
                // appears, with NULL partner columns, and a dealer with several partners can
                // appear once per partner.
                SelectQuery = "SELECT a.Name AS Column1, Partner.PartnerName AS Column2,partner.pteno as Column3, a.PTENo AS Column4, dbo.YearMaster.YearFromTo as Column5 FROM dbo.Customer a INNER JOIN dbo.YearMaster ON a.YearID = dbo.YearMaster.YearID LEFT OUTER JOIN  dbo.Partner ON a.CustomerCode = dbo.Partner.CustomerCode AND a.YearID = dbo.Partner.YearID WHERE (a.PTEno <> '' OR Partner.PtEno <> '') ";
                // The year filter is on the dealer's Customer row.
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.YearId = " + Convert.ToInt32(cmbyear.SelectedValue);
                }
                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.Address like '%" + SqlText(txtArea.Text) + "%'";
                }
                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and a.name = '" + SqlText(cmbDealerName.Text) + "'";
                }
                SelectQuery += " order by a.Name ASC";
            }
            // Lists unpaid balances. cmbType chooses the columns and the source tables.
            if (strNodeSelect == "List of Amount Outstanding")
            {
                // PTE and PTR share headings, positions and alignments. Every other type,
                // including VAT and CST, goes to the else branch.
                if (cmbType.Text == "PTE" || cmbType.Text == "PTR")
                {
                    var plist = "Name of Dealer,Tinvat,F.Y.,Net Tax,Tax Paid,Balance";
                    AddParameters(plist, 6);
                    Report_Alignment("640,3800,5500,6800,7700,8800", 6);
                    // Net tax, tax paid and balance, columns 4 to 6, are right-aligned in both
                    // object sets.
                    objRpt.Section3.ReportObjects["Column41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Col41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Column51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Col51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Column61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Col61"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;

                    if (cmbType.Text == "PTE")
                    {
                        // Only rows with NetTax greater than TaxPaid are listed, so the balance
                        // column is always positive. The MIN(yearid) subquery keeps one Customer
                        // row per dealer, as in the PTE payment list.
                        SelectQuery = "SELECT a.Name AS Column1, Tinvat AS Column2,dbo.InterestYearMaster.YearFrom + '-' + dbo.InterestYearMaster.YearTo as Column3, dbo.PTEMaster.NetTax as Column4, dbo.PTEMaster.TaxPaid as Column5,dbo.PTEMaster.NetTax-dbo.PTEMaster.TaxPaid As Column6";
                        SelectQuery = SelectQuery + " FROM  dbo.PTEMaster INNER JOIN dbo.Customer a ON dbo.PTEMaster.CustomerCode = a.CustomerCode INNER JOIN dbo.InterestYearMaster ON dbo.PTEMaster.YearID = dbo.InterestYearMaster.YearID";
                        SelectQuery = SelectQuery + " WHERE dbo.PTEMaster.NetTax-dbo.PTEMaster.TaxPaid>0 and (a.YearID = (SELECT MIN(yearid)  FROM Customer WHERE  customer.customercode = a.customercode))";
                    }
                    else if (cmbType.Text == "PTR")
                    {
                        // PTR balances also keep each dealer's Customer row with the lowest
                        // yearid, whereas the PTR payment list keeps the highest.
                        SelectQuery = "SELECT a.Name AS Column1, Tinvat AS Column2,dbo.InterestYearMaster.YearFrom + '-' + dbo.InterestYearMaster.YearTo as Column3, dbo.PTRMaster.NetTax as Column4, dbo.PTRMaster.TaxPaid as Column5,dbo.PTRMaster.NetTax-dbo.PTRMaster.TaxPaid As Column6";
                        SelectQuery = SelectQuery + " FROM  dbo.PTRMaster INNER JOIN dbo.Customer a ON dbo.PTRMaster.CustomerCode = a.CustomerCode INNER JOIN dbo.InterestYearMaster ON dbo.PTRMaster.YearID = dbo.InterestYearMaster.YearID";
                        SelectQuery = SelectQuery + " WHERE dbo.PTRMaster.NetTax-dbo.PTRMaster.TaxPaid>0 and (a.YearID = (SELECT MIN(yearid)  FROM Customer WHERE  customer.customercode = a.customercode))";
                    }
                    // The district, area and name filters are shared by PTE and PTR, and each
                    // follows the base WHERE with " and".
                    if (cmbcity.Text != "")
                    {
                        SelectQuery = SelectQuery + " and a.District = '" + SqlText(cmbcity.Text) + "'";
                    }
                    if (txtArea.Text != "")
                    {
                        SelectQuery = SelectQuery + " and (a.Address like '%" + SqlText(txtArea.Text) + "%' or a.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                    }
                    if (cmbDealerName.Text != "")
                    {
                        SelectQuery = SelectQuery + " and a.name='" + SqlText(cmbDealerName.Text) + "'";
                    }
                    SelectQuery += " order by a.Name";

                }
                else
                {
                    // The trailing comma yields a fifth, empty heading, matching the count of 5
                    // passed on even though the query aliases only four columns.
                    var plist = "Name of Dealer,Tinvat,Period of Return,Balance,";
                    AddParameters(plist, 5);
                    Report_Alignment("640,3900,6000,8600,9500", 5);
                    // In this branch only column 4, the balance, is right-aligned.
                    objRpt.Section3.ReportObjects["Column41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Col41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    // Any type other than VAT or CST leaves SelectQuery empty before the filters
                    // are appended.
                    if (cmbType.Text == "VAT")
                    {
                        // The Customer join uses both code and year, and only returns with a
                        // positive VAT balance are listed.
                        SelectQuery = "SELECT name AS Column1, Tinvat AS Column2,Convert(varchar,FromDate,103)+' - '+Convert(varchar,ToDate,103) AS Column3,VATBalforReturn AS Column4 FROM Customer a INNER JOIN CMaster ON a.CustomerCode = CMaster.CustomerCode AND a.YearID =CMaster.YearID WHERE VATBalforReturn > 0";
                    }
                    else if (cmbType.Text == "CST")
                    {
                        // CST uses the same shape, with CSTBalforReturn.
                        SelectQuery = "SELECT name AS Column1, Tinvat AS Column2,Convert(varchar,FromDate,103)+' - '+Convert(varchar,ToDate,103) AS Column3,CSTBalforReturn AS Column4 FROM  Customer a INNER JOIN CMaster ON a.CustomerCode = CMaster.CustomerCode AND a.YearID = CMaster.YearID WHERE CSTBalforReturn > 0";
                    }
                    if (cmbyear.Text != "")
                    {
                        // SelectedValue is concatenated directly and is not passed through
                        // Convert.ToInt32 as it is in the other blocks.
                        SelectQuery = SelectQuery + " and Cmaster.YearID=" + cmbyear.SelectedValue;

                    }

                    if (cmbcity.Text != "")
                    {

                        SelectQuery = SelectQuery + " and a.District = '" + SqlText(cmbcity.Text) + "'";

                    }

                    if (txtArea.Text != "")
                    {

                        SelectQuery = SelectQuery + " and (a.Address like '%" + SqlText(txtArea.Text) + "%' or a.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                    }

                    if (cmbDealerName.Text != "")
                    {
                        SelectQuery = SelectQuery + " and a.name='" + SqlText(cmbDealerName.Text) + "'";
                    }

                    if (cmbFillingType.Text != "")
                    {
                        SelectQuery = SelectQuery + " and CMaster.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                    }
                    // Sorted by name and then by the return's year id.
                    SelectQuery += " order by Name ASC,cmaster.yearid asc";
                }
            }
            // Builds two texts over the same joins. SelectQuery lists return periods that ended
            // before today, and tmpquery lists the distinct dealers behind them.
            if (strNodeSelect == "List of Return Unfiled")
            {
                // "  /  /" is the text of the masked date boxes when nothing has been typed. The
                // date filters are applied only when both boxes differ from that mask.
                if (txtFromDt.Text != "  /  /" && txtToDate.Text != "  /  /")
                {
                    // Both branches use the same three headings and positions. They differ only in
                    // whether the date filters are added.
                    var plist = "Name of Dealer,Period of Unfilled Returns,FillingType";
                    AddParameters(plist, 3);
                    Report_Alignment("640,5000,7500", 3);
                    // The derived table b keeps only the highest RevisionNo for each customer and
                    // period start, so revised returns are not counted twice. Annual filings are
                    // excluded, and only periods ending before today count as due.
                    SelectQuery = "select max(c.Name)as Column1,case when max(Fillingtype)='Monthly' then 'Mly' when max(Fillingtype)='Quarterly' then 'Qly' else 'Sly' end as Column2,Convert(varchar,a.Fromdate,103) as Column3, Convert(varchar,a.ToDate,103) as Column4,Convert(varchar,YearFrom,103) as Column5,Convert(varchar,YearTo,103) as Column6,a.customercode  from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ToDate < GETDATE()";
                    // tmpquery is built alongside SelectQuery with the same joins and grouping. It
                    // selects the distinct customers, plus yearfrom in the due register, rather
                    // than the periods.
                    tmpquery = "Select distinct a.customercode,name from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ToDate < GETDATE()";
                    // District, area, filing type, year and both dates go into both texts. The
                    // dealer name goes into SelectQuery only.
                    if (cmbcity.Text != "")
                    {
                        SelectQuery = SelectQuery + " and c.District = '" + SqlText(cmbcity.Text) + "'";
                        tmpquery = tmpquery + " and c.District = '" + SqlText(cmbcity.Text) + "'";

                    }

                    if (txtArea.Text != "")
                    {
                        SelectQuery = SelectQuery + " and (c.Address like '%" + SqlText(txtArea.Text) + "%' or c.Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                        tmpquery = tmpquery + " and (c.Address like '%" + SqlText(txtArea.Text) + "%' or c.Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }

                    if (cmbDealerName.Text != "")
                    {
                        SelectQuery = SelectQuery + " and c.name='" + SqlText(cmbDealerName.Text) + "'";

                    }

                    if (cmbFillingType.Text != "")
                    {
                        SelectQuery = SelectQuery + " and a.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                        tmpquery = tmpquery + " and a.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                    }
                    if (cmbyear.Text != "")
                    {
                        SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                        tmpquery = tmpquery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                    }

                    if (txtFromDt.Text != "")
                    {
                        // Style 103 formats the date as dd/mm/yyyy, so the typed text must match
                        // that form exactly, including the leading zeros. For example, 01/04/2013
                        // matches but 1/4/2013 does not.
                        SelectQuery = SelectQuery + " and Convert(varchar,a.FromDate,103)='" + SqlText(txtFromDt.Text) + "'";
                        tmpquery = tmpquery + " and Convert(varchar,a.FromDate,103)='" + SqlText(txtFromDt.Text) + "'";
                    }
                    if (txtToDate.Text != "")
                    {
                        SelectQuery = SelectQuery + " and Convert(varchar,a.Todate,103)='" + SqlText(txtToDate.Text) + "'";
                        tmpquery = tmpquery + " and Convert(varchar,a.Todate,103)='" + SqlText(txtToDate.Text) + "'";
                    }
                    // a.Fromdate and a.FromDate are the same column, listed twice in the grouping.
                    SelectQuery = SelectQuery + " GROUP BY a.Fromdate,a.CustomerCode,a.ToDate,a.FromDate,c.Name,YearTo,YearFrom";
                    // tmpquery keeps the same GROUP BY, and its DISTINCT then folds the groups for
                    // each period into one row per dealer.
                    tmpquery = tmpquery + " GROUP BY a.Fromdate,a.CustomerCode,a.ToDate,a.FromDate,c.Name,YearTo,YearFrom";
                    SelectQuery += " order by Name ASC";
                    tmpquery += " order by Name ASC";
                }
                else
                {
                    // Taken when either date box still shows the empty mask. The queries are built
                    // as above, but without the date filters.
                    var plist = "Name of Dealer,Period of Unfilled Returns,FillingType";
                    AddParameters(plist, 3);
                    Report_Alignment("640,5000,7500", 3);
                    // Column2's CASE turns Monthly into Mly and Quarterly into Qly, and any other
                    // filing type gives Sly. Column3 and Column4 are the period dates and Column5
                    // and Column6 the year bounds, all as dd/mm/yyyy text.
                    SelectQuery = "select max(c.Name)as Column1,case when max(Fillingtype)='Monthly' then 'Mly' when max(Fillingtype)='Quarterly' then 'Qly' else 'Sly' end as Column2,Convert(varchar,a.Fromdate,103) as Column3, Convert(varchar,a.ToDate,103) as Column4,Convert(varchar,YearFrom,103) as Column5,Convert(varchar,YearTo,103) as Column6,a.customercode  from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ToDate < GETDATE()";
                    tmpquery = "Select distinct a.customercode,name from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ToDate < GETDATE()";
                    if (cmbcity.Text != "")
                    {
                        SelectQuery = SelectQuery + " and c.District = '" + SqlText(cmbcity.Text) + "'";
                        tmpquery = tmpquery + " and c.District = '" + SqlText(cmbcity.Text) + "'";

                    }

                    if (txtArea.Text != "")
                    {
                        SelectQuery = SelectQuery + " and (c.Address like '%" + SqlText(txtArea.Text) + "%' or c.Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                        tmpquery = tmpquery + " and (c.Address like '%" + SqlText(txtArea.Text) + "%' or c.Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                    }

                    if (cmbDealerName.Text != "")
                    {
                        SelectQuery = SelectQuery + " and c.name='" + SqlText(cmbDealerName.Text) + "'";

                    }

                    if (cmbFillingType.Text != "")
                    {
                        SelectQuery = SelectQuery + " and a.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                        tmpquery = tmpquery + " and a.FillingType='" + SqlText(cmbFillingType.Text) + "'";
                    }
                    if (cmbyear.Text != "")
                    {
                        SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                        tmpquery = tmpquery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";

                    }
                    SelectQuery = SelectQuery + " GROUP BY a.Fromdate,a.CustomerCode,a.ToDate,a.FromDate,c.Name,YearTo,YearFrom";
                    tmpquery = tmpquery + " GROUP BY a.Fromdate,a.CustomerCode,a.ToDate,a.FromDate,c.Name,YearTo,YearFrom";
                    SelectQuery += " order by Name ASC";
                    tmpquery += " order by Name ASC";
                }
            }

            // Lists filed return periods with tax payable, tax paid, filing date, return type and
            // filing number.
            if (strNodeSelect == "List of Return Filed")
            {
                if (txtFromDt.Text != "  /  /" && txtToDate.Text != "  /  /")
                {
                    // Nine headings and nine positions. The blank sixth heading keeps the count at
                    // nine.
                    var plist = "Name of Dealer,Type,Period of Return,TaxPayable,Tax Paid,,D.O.P.,R.Type,FilingNo";
                    AddParameters(plist, 9);
                    Report_Alignment("640,3000,3500,5200,6300,7500,7600,8300,9000", 9);
                    // Section2's col51 object is right-aligned together with Section3's Column41
                    // and Column51.
                    objRpt.Section2.ReportObjects["col51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Column41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Column51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;

                    // Tax paid is worked out by period start. Periods starting between the two
                    // literal dates take VATWithReturn. Later periods take VATWithReturn unless it
                    // is zero, in which case they take VATPaidEarlier. Earlier periods get NULL.
                    // Column6 is an empty string so that it lines up with the blank sixth heading.
                    SelectQuery = "select max(c.Name)as Column1,case when max(Fillingtype)='Monthly' then 'Mly' when max(Fillingtype)='Quarterly' then 'Qly' else 'Sly' end as Column2,Convert(varchar,a.Fromdate,3)+'-'+ Convert(varchar,a.ToDate,3) as Column3 ,max(TaxableVAT) as Column4,CASE WHEN a.Fromdate BETWEEN '14-Apr-2005' AND '29-Feb-2008' THEN MAX(a.VATWithReturn) WHEN a.Fromdate > '29-Feb-2008' THEN case when MAX(a.VATWithReturn) =0 then Max(VATPaidEarlier) else MAX(a.VATWithReturn) end end as Column5,'' as Column6,";
                    // The filing number comes from EfilingNo, or from EfilingNoWC when EfilingNo
                    // is empty. Both are part of the GROUP BY so the CASE can use them without
                    // aggregating.
                    SelectQuery = SelectQuery + "max(Convert(varchar,a.FillingDateVAT,3)) as Column7,max(a.ReturnType) as Column8, case when len(a.EfilingNo)=0 then a.EfilingNoWC else a.EfilingNo end as column9 ";
                    // The derived table keeps only the latest revision of each customer's period,
                    // and the filing-type test sits in its ON clause.
                    SelectQuery = SelectQuery + "from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' ";
                    SelectQuery = SelectQuery + "INNER JOIN YearMaster ON a.YearID = YearMaster.YearID";
                    // The year id is quoted here, which relies on the server converting the text
                    // back to a number. With no year selected, SelectedValue adds nothing inside
                    // the quotes.
                    SelectQuery = SelectQuery + "  WHERE YearMaster.YearID='" + cmbyear.SelectedValue + "' and a.ToDate <= GETDATE()";

                    if (cmbcity.Text != "")
                    {
                        // District, Address and name have no alias prefix and resolve to Customer,
                        // because CMaster is not shown with those columns in these joins.
                        SelectQuery = SelectQuery + " and District = '" + SqlText(cmbcity.Text) + "'";
                    }

                    if (txtArea.Text != "")
                    {

                        SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                    }

                    if (cmbDealerName.Text != "")
                    {
                        SelectQuery = SelectQuery + " and name='" + SqlText(cmbDealerName.Text) + "'";


                    }

                    if (cmbFillingType.Text != "")
                    {
                        SelectQuery = SelectQuery + " and FillingType='" + SqlText(cmbFillingType.Text) + "'";
                    }
                    if (cmbyear.Text != "")
                    {
                        SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                    }

                    if (txtFromDt.Text != "")
                    {
                        SelectQuery = SelectQuery + " and Convert(varchar,a.FromDate,103)='" + SqlText(txtFromDt.Text) + "'";
                        tmpquery = tmpquery + " and Convert(varchar,a.FromDate,103)='" + SqlText(txtFromDt.Text) + "'";
                    }

                    if (txtToDate.Text != "")
                    {
                        SelectQuery = SelectQuery + " and Convert(varchar,a.Todate,103)='" + SqlText(txtToDate.Text) + "'";
                        tmpquery = tmpquery + " and Convert(varchar,a.Todate,103)='" + SqlText(txtToDate.Text) + "'";
                    }
                    // EfilingNo and EfilingNoWC are grouping columns, so one period gives two
                    // lines when its rows carry different filing numbers.
                    SelectQuery += " GROUP BY a.Fromdate,a.CustomerCode,a.EfilingNo,a.EfilingNoWC,a.ToDate, c.Name";
                    SelectQuery += " order by Name ASC";
                }
                else
                {


                    // Taken when either date box still shows the empty mask. The headings,
                    // alignments and select list are the same as in the dated branch.
                    var plist = "Name of Dealer,Type,Period of Return,TaxPayable,Tax Paid,,D.O.P.,R.Type,FilingNo";
                    AddParameters(plist, 9);
                    Report_Alignment("640,3000,3500,5200,6300,7500,7600,8300,9000", 9);
                    objRpt.Section2.ReportObjects["col51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Column41"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    objRpt.Section3.ReportObjects["Column51"].ObjectFormat.HorizontalAlignment = CrystalDecisions.Shared.Alignment.RightAlign;
                    // With no date range, this branch has no WHERE at all. Each " and" filter is
                    // therefore appended to the ON clause of the YearMaster join.
                    SelectQuery = "select max(c.Name)as Column1,case when max(Fillingtype)='Monthly' then 'Mly' when max(Fillingtype)='Quarterly' then 'Qly' else 'Sly' end as Column2,Convert(varchar,a.Fromdate,3)+'-'+ Convert(varchar,a.ToDate,3) as Column3 ,max(TaxableVAT) as Column4,CASE WHEN a.Fromdate BETWEEN '14-Apr-2005' AND '29-Feb-2008' THEN MAX(a.VATWithReturn) WHEN a.Fromdate > '29-Feb-2008' THEN case when MAX(a.VATWithReturn) =0 then Max(VATPaidEarlier) else MAX(a.VATWithReturn) end end as Column5,'' as Column6,";
                    SelectQuery = SelectQuery + "max(Convert(varchar,a.FillingDateVAT,3)) as Column7,max(a.ReturnType) as Column8, case when len(a.EfilingNo)=0 then a.EfilingNoWC else a.EfilingNo end as column9 ";
                    SelectQuery = SelectQuery + "from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' ";
                    SelectQuery = SelectQuery + "INNER JOIN YearMaster ON a.YearID = YearMaster.YearID";

                    if (cmbcity.Text != "")
                    {
                        SelectQuery = SelectQuery + " and District = '" + SqlText(cmbcity.Text) + "'";
                    }

                    if (txtArea.Text != "")
                    {

                        SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                    }

                    if (cmbDealerName.Text != "")
                    {
                        SelectQuery = SelectQuery + " and name='" + SqlText(cmbDealerName.Text) + "'";

                    }

                    if (cmbFillingType.Text != "")
                    {
                        SelectQuery = SelectQuery + " and FillingType='" + SqlText(cmbFillingType.Text) + "'";
                    }
                    if (cmbyear.Text != "")
                    {
                        SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                    }
                    // When no filter was added, the GROUP BY directly follows the YearMaster join
                    // condition.
                    SelectQuery += " GROUP BY a.Fromdate,a.CustomerCode,a.EfilingNo,a.EfilingNoWC,a.ToDate, c.Name";
                    SelectQuery += " order by Name ASC";
                }
            }
            // Lists past return periods per dealer, with the highest e-filing numbers found in
            // each period's group, and builds tmpquery alongside.
            if (strNodeSelect == "Return Due Register")
            {
                // The quotes around E belong to the C# heading text, not to the SQL.
                var plist = "Name of Dealer,Period of Unfilled Returns,Type of Filling,'E' Ack No.";
                AddParameters(plist, 4);
                Report_Alignment("640,3500,6000,8000", 4);
                // Besides Column1 to Column6, the query returns customercode, EFilingNo and
                // EFilingNoWC under their own names, while only four headings are set.
                SelectQuery = "select max(c.Name)as Column1,case when max(Fillingtype)='Monthly' then 'Mly' when max(Fillingtype)='Quarterly' then 'Qly' else 'Sly' end as Column2,Convert(varchar,a.Fromdate,103) as Column3, Convert(varchar,a.ToDate,103) as Column4,Convert(varchar,YearFrom,103) as Column5,Convert(varchar,YearTo,103) as Column6,a.customercode,max(a.EFilingNo) as EFilingNo ,max(a.EFilingNoWC) as EFilingNoWC from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ToDate < GETDATE()";

                // This tmpquery also selects yearfrom, so a dealer with past periods in two years
                // gives two rows.
                tmpquery = "Select distinct a.customercode,name,yearfrom from CMaster a join Customer c on a.CustomerCode=c.CustomerCode join (select CustomerCode,max(RevisionNo)RevisionNo,Fromdate from CMaster group by CustomerCode,Fromdate)b on b.CustomerCode=a.CustomerCode and b.RevisionNo=a.RevisionNo and b.Fromdate=a.Fromdate and Fillingtype not like 'Annual%' INNER JOIN YearMaster ON a.YearID = YearMaster.YearID WHERE a.ToDate < GETDATE()";
                if (cmbcity.Text != "")
                {
                    // District, Address, name and FillingType are written without a table prefix
                    // in this block.
                    SelectQuery = SelectQuery + " and District = '" + SqlText(cmbcity.Text) + "'";
                    tmpquery = tmpquery + " and District = '" + SqlText(cmbcity.Text) + "'";

                }

                if (txtArea.Text != "")
                {
                    SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    tmpquery = tmpquery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";

                }

                // The dealer name goes into SelectQuery only, as in the unfiled list.
                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and name='" + SqlText(cmbDealerName.Text) + "'";

                }

                if (cmbFillingType.Text != "")
                {
                    SelectQuery = SelectQuery + " and FillingType='" + SqlText(cmbFillingType.Text) + "'";
                    tmpquery = tmpquery + " and FillingType='" + SqlText(cmbFillingType.Text) + "'";
                }
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                    tmpquery = tmpquery + " and YearMaster.YearFromTo='" + SqlText(cmbyear.Text) + "'";
                }
                SelectQuery = SelectQuery + " GROUP BY a.Fromdate,a.CustomerCode,a.ToDate,a.FromDate,c.Name,YearTo,YearFrom";
                tmpquery = tmpquery + " GROUP BY a.Fromdate,a.CustomerCode,a.ToDate,a.FromDate,c.Name,YearTo,YearFrom";
                SelectQuery += " order by Name ASC";
                tmpquery += " order by Name ASC";
            }

            // Lists CA firms from the CA table with up to five partners. Only the district and
            // area filters apply.
            if (strNodeSelect == "List of All CA")
            {
                var plist = "CAFirmName,Constitution,CAName,M.No,Designation,Address,District,MobileNo";
                // This block has no Report_Alignment call.
                AddParameters(plist, 8);
                // Columns 9 to 18 carry up to five partners and their membership numbers. Only the
                // first eight get headings.
                SelectQuery = "SELECT DISTINCT (CAFirmName) as Column1,Constitution as Column2,CAName as column3,MemberShipNo as Column4,Designation as Column5,Address as Column6,District as Column7,MobileNo as Column8";
                SelectQuery = SelectQuery + ",Partner1 as Column9,MemberShipNo1 as Column10,Partner2 as Column11,MemberShipNo2 as Column12,Partner3 as Column13,MemberShipNo3 as Column14";
                // The text ends with "where" so that the first filter can follow it directly. The
                // EndsWith tests below decide between a bare condition and " and".
                SelectQuery = SelectQuery + ",Partner4 as Column15,MemberShipNo4 as Column16,Partner5 as Column17,MemberShipNo5 as Column18 FROM CA  where";

                // The district is always the first filter, so it follows "where" directly, without
                // " and".
                if (cmbcity.Text != "")
                {
                    // District is matched with LIKE and wildcards for CAs, so part of a district
                    // name also matches.
                    SelectQuery = SelectQuery + "  District like '%" + SqlText(cmbcity.Text) + "%'";
                }
                if (txtArea.Text != "")
                {
                    // EndsWith tells whether the district filter was added: the text still ends
                    // with "where" only when it was not.
                    if (SelectQuery.EndsWith("where"))
                    {
                        SelectQuery = SelectQuery + " (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                }
                // When no filter was added, the dangling "where" is removed before the ORDER BY so
                // the statement stays valid.
                if (SelectQuery.EndsWith("where"))
                {
                    // Replace takes out the "where" keyword, so the ORDER BY follows "FROM CA" and
                    // the spaces left behind.
                    SelectQuery = SelectQuery.Replace("where", "");
                    SelectQuery.Trim();
                    SelectQuery += " order by CAName ASC";
                }
                else
                {
                    SelectQuery += " order by CAName ASC";
                }
            }

            // Lists employers from EmployerMaster with the same "where" handling as the CA list,
            // but with an exact district match.
            if (strNodeSelect == "List of Employer")
            {
                var  plist = "Name of EmployerName,Address,District,TINNo,MobileNo";
                AddParameters(plist, 5);
                Report_Alignment("640,3500,6000,6900,9000", 5);
                SelectQuery = "SELECT EmployerName as Column1,Address as Column2,District as Column3,TINNo as Column4,MobileNo as Column5 from EmployerMaster where";

                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + "  District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {
                    if (SelectQuery.EndsWith("where"))
                    {
                        SelectQuery = SelectQuery + " (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                }
                if (SelectQuery.EndsWith("where"))
                {
                    SelectQuery = SelectQuery.Replace("where", "");
                    SelectQuery.Trim();
                    SelectQuery += " order by EmployerName ASC";
                }
                else
                {
                    SelectQuery += " order by EmployerName ASC";
                }

               
            }

            // Lists C form counts per dealer, year and receipt date, with one count column for
            // each form type.
            if (strNodeSelect == "List of C form information")
            {

                // Eight headings. The query writes its aliases out of select-list order, but each
                // alias still matches its heading position.
                var  plist = "Name,TotalValuofTrans,CForm,FForm,HForm,EIForm,EIIForm,Receiptdate";
                AddParameters(plist, 8);
                Report_Alignment("640,2000,3800,4900,5900,6900,7900,8900", 8);
                // Each COUNT counts only the rows of one form type, because the CASE gives NULL
                // for the others and COUNT skips NULL.
                SelectQuery = " SELECT COUNT(CASE WHEN C.FormType = 'C-FORM' THEN 1  ELSE NULL  END) AS Column3";
                SelectQuery += " ,COUNT(CASE WHEN C.FormType = 'F-FORM' THEN 1 ELSE NULL END) AS Column4";
                SelectQuery += " ,COUNT(CASE WHEN C.FormType = 'H-FORM' THEN 1 ELSE NULL END) AS Column5";
                SelectQuery += ", COUNT(CASE WHEN C.FormType = 'EI-FORM' THEN 1 ELSE NULL END) AS Column6";
                SelectQuery += ",COUNT(CASE WHEN C.FormType = 'EII-FORM' THEN 1 ELSE NULL END) AS Column7";
                // YearFromTo is selected and grouped on but has no heading among the eight.
                SelectQuery += ", CAST(C.Receiptdate AS date) AS Column8 ,sum(C.TotalValueofTrans) AS Column2 ,A.Name AS Column1  ,YearFromTo  ";
                // The NOLOCK hint reads cformapplication without taking shared locks. The IN
                // subquery opened here is closed by whichever Receiptdate branch runs below, so
                // exactly one of those two branches must add the closing parenthesis.
                SelectQuery += " FROM cformapplication  C ( NOLOCK ) join Customer A  on a.CustomerCode=c.CustomerCode and a.YearID=c.YearID INNER JOIN  YearMaster ON A.YearID = YearMaster.YearID where A.CustomerCode in  (select customercode from cformapplication  C ";
                // The subquery is correlated on the outer dealer's code and year. The year and
                // name filters below are appended inside it, before its closing parenthesis.
                SelectQuery += " where customercode=A.CustomerCode and Yearid=A.YearId    ";
                if (cmbyear.Text != "")
                {
                    SelectQuery = SelectQuery + " and YearFromTo='" + SqlText(cmbyear.Text) + "'";
                }
                if (cmbDealerName.Text != "")
                {
                    SelectQuery = SelectQuery + " and  A.Name='" + SqlText(cmbDealerName.Text) + "'";
                }
                // A filled Receiptdate box lists forms that have a receipt date. An empty box
                // lists forms that have none. Each branch closes the parenthesis first, so the
                // test is on the listed forms.
                if (Receiptdate.Text != "")
                {
                    // Any text in the Receiptdate box selects forms that have a date; the text
                    // itself is not used in the SQL.
                    SelectQuery += " ) and C.Receiptdate IS NOT NULL ";
                }
                if (Receiptdate.Text == "")
                {


                    SelectQuery += " ) and C.Receiptdate IS  NULL ";

                }

                // Grouping by receipt date gives one row per dealer, year and receipt date. The
                // newest year of each dealer is listed first.
                SelectQuery += " group by A.Name, A.YearId,YearFromTo, C.Receiptdate order by A.Name,A.YearId desc";

            }

            // Lists suppliers from the Supplier table with the same "where" handling as the
            // employer list.
            if (strNodeSelect == "List of Suppliers")
            {
                var plist = "Name of Supplier,Address,District,TINVAT,MobileNo";
                AddParameters(plist, 5);
                Report_Alignment("640,3500,6000,6900,9000", 5);
                SelectQuery = "SELECT SupplierName as Column1,Address as Column2,District as Column3,TINVAT as Column4,MobileNo as Column5 from Supplier where";

                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + "  District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {
                    if (SelectQuery.EndsWith("where"))
                    {
                        SelectQuery = SelectQuery + " (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                }
                if (SelectQuery.EndsWith("where"))
                {
                    SelectQuery = SelectQuery.Replace("where", "");
                    SelectQuery.Trim();
                    SelectQuery += " order by SupplierName ASC";
                }
                else
                {
                    SelectQuery += " order by SupplierName ASC";
                }

            }
            // Lists officers from the STO table. Its first position is 700, while every other
            // report here that calls Report_Alignment starts at 640.
            if (strNodeSelect == "List of All STO")
            {
                var plist = "Charge No,Name of STO,Designation,Address,District,MobileNo";

                AddParameters(plist, 6);
                Report_Alignment("700,2500,4900,7000,8200,9100", 6);
                SelectQuery = "SELECT ChargeNo as Column1,STOName as Column2,Designation as Column3,Address as Column4,District as Column5,MobileNo as Column6 from STO where";

                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + "  District = '" + SqlText(cmbcity.Text) + "'";
                }
                if (txtArea.Text != "")
                {
                    if (SelectQuery.EndsWith("where"))
                    {
                        SelectQuery = SelectQuery + " (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " and (Address like '%" + SqlText(txtArea.Text) + "%' or Address1 like '%" + SqlText(txtArea.Text) + "%' )";
                    }
                }
                if (SelectQuery.EndsWith("where"))
                {
                    SelectQuery = SelectQuery.Replace("where", "");
                    SelectQuery.Trim();
                    SelectQuery += " order by STOName ASC";
                }
                else
                {
                    SelectQuery += " order by STOName ASC";
                }
            }

            // Lists banks from BankMaster, filtered by district and by part of a branch name.
            if (strNodeSelect == "List of Bank-Where Payment is made")
            {
                var plist = "BankName,BranchName,Address,District";
                AddParameters(plist, 4);
                Report_Alignment("640,4500,6000,8000", 4);
                // Bank names are shown in upper case, and the two address fields are joined with a
                // space.
                SelectQuery = "SELECT upper(BankName) as Column1,BranchName as Column2,address +' '+address1 as Column3,District as Column4 FROM BankMaster where";

                if (cmbcity.Text != "")
                {
                    SelectQuery = SelectQuery + "  District = '" + SqlText(cmbcity.Text) + "'";
                }

                // The branch name follows "where" directly when no district was given, and " and"
                // otherwise.
                if (cmbBranchName.Text != "")
                {
                    if (SelectQuery.EndsWith("where"))
                    {
                        // The branch name is matched with LIKE and wildcards, so part of a branch
                        // name matches.
                        SelectQuery = SelectQuery + " branchname like '%" + SqlText(cmbBranchName.Text) + "%'";
                    }
                    else
                    {
                        SelectQuery = SelectQuery + " and branchname like '%" + SqlText(cmbBranchName.Text) + "%'";
                    }
                }
                if (SelectQuery.EndsWith("where"))
                {
                    SelectQuery = SelectQuery.Replace("where", "");
                    SelectQuery.Trim();
                    SelectQuery += " order by BankName ASC";
                }
                else
                {
                    SelectQuery += " order by BankName ASC";
                }

            }
           
            // Holds the text of whichever block ran. It is empty when strNodeSelect matched none
            // of the reports.
            return SelectQuery;
          
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a T-SQL string literal. For
        /// example, O'Brien becomes O''Brien. A null value is returned as null, and an empty string
        /// is returned unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            // Each single quote is replaced on its own, so two quotes in a row become four.
            return value == null ? value : value.Replace("'", "''");
        }
        
    }
}
