/*
 * Two loaders for the audit form read the selected client's data for the chosen year, using the
 * shared connection Con and the shared adapter Da, keyed by selectedCustCode and
 * YearID.Selected_values. fillRecords runs one wide query that merges the client's registration
 * details, tax officer, accountant, signature, constitution, eligibility certificate and commodity
 * rows with the figures of its AnnualCombined return. It stores the result in Dt_rsCustomer and
 * passes it to CommonData unless the return's Dirty flag is set. It then runs CalForSCH6B whenever
 * a row was found. CheckMultipleChallanType reads the distinct challan types stored in the
 * client's returns for that year and copies the first two into the frmPart1 held in _cc, into this
 * form's own fields and into Audit13new. Each call to either method replaces whatever adapter Da
 * held before.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace AuditNew
{
    public partial class frmSelectAudit13new1 : Form
    {
        /// <summary>
        /// Loads the client's AnnualCombined return for the selected year, joined with
        /// registration, tax officer, signature, constitution, accountant, eligibility certificate
        /// and commodity data, into Dt_rsCustomer. Then it either asks for confirmation of edited
        /// figures or fills the common data, and finishes with CalForSCH6B. With no such return it
        /// only tells the user and returns false.
        /// </summary>
        private bool fillRecords()
        {
            // Ds and str are locals here and hide the class-level members of the same names, which
            // CheckMultipleChallanType writes instead.
            DataSet Ds;
            string str;

            // The query is built from many fragments, and every junction between two fragments
            // carries a comma or a space. Losing one would merge two identifiers, for example
            // "Customer.STRN,CMaster.CMasterID" into "Customer.STRNCMaster.CMasterID", and the
            // query would no longer parse.
            str = string.Empty;
            // Columns from lookup tables come first. Most STO and CA columns get STO or CA aliases
            // because Customer has the same names (Address, City, PinCode and others), and the
            // aliases keep each one under its own name in Dt_rsCustomer.
            str = " SELECT  Constitution.Constitution ,";
            str = str + " signature.Signature ,";
            str = str + " STO.ChargeNo , STO.STOName ,";
            str = str + " STO.Designation , STO.Address as STOAddress ,";
            str = str + " STO.Address1 as STOAddress1, STO.City as STOCity,";
            str = str + " STO.Taluka as STOTaluka, STO.District as STODistrict ,";
            str = str + " STO.State as STOState, STO.PinCode as STOPinCode,";
            str = str + " STO.PhoneNo as STOPhoneNo, STO.FaxNo as STOFaxNo ,";
            str = str + " STO.MobileNo as STOMobileNo, STO.Email as STOEmail,";
            str = str + " STO.Website as STOWebsite ,";
            str = str + " CA.MemberShipNo ,";
            // STO.Designation above and CA.Designation here both come back unaliased. The data
            // adapter keeps the plain name Designation for the first one, the officer's, and gives
            // the accountant's the generated name Designation1.
            str = str + " CA.Constitution AS CAConstitution, CA.CAName ,CA.CAFirmName ,CA.Designation , CA.Address as CAAddress,";
            str = str + " CA.Address1 as CAAddress1 , CA.City as CACity ,";
            str = str + " CA.Taluka as CATaluka , CA.District as CADistrict ,";
            str = str + " CA.State as CAState , CA.PinCode as CAPinCode ,";
            str = str + " CA.PhoneNo as CAPhoneNo, CA.FaxNo as CAFaxNo ,";
            str = str + " CA.MobileNo as CAMobileNo, CA.Email as CAEmail ,";
            str = str + " CA.Website as CAWebsite ,CA.RegNo as RegNo ,";
            str = str + " Customer.CustomerCode , ";
            str = str + " Customer.Name ,";
            str = str + " Customer.Address ,";
            str = str + " Customer.Address1 ,";
            str = str + " Customer.City ,";
            str = str + " Customer.FlatNo ,";
            str = str + " Customer.Building ,";
            str = str + " Customer.Street ,";
            str = str + " Customer.FileNo,";
            str = str + " Customer.Taluka ,";
            str = str + " Customer.District ,";
            str = str + " Customer.State ,";
            str = str + " Customer.PinCode ,";
            str = str + " Customer.PhoneNo ,";
            str = str + " Customer.FaxNo ,";
            str = str + " Customer.MobileNo ,";
            str = str + " Customer.Email ,";
            str = str + " Customer.Website ,";
            str = str + " Customer.SignatureName ,";
            str = str + " Customer.BSTNo ,";
            str = str + " Customer.BSTDate ,";
            str = str + " Customer.CSTNo ,";
            str = str + " Customer.CSTDate ,";
            str = str + " Customer.ECNo ,";
            str = str + " Customer.EcNoDate ,";
            str = str + " Customer.VATNo,";
            str = str + " Customer.VATDate ,";
            str = str + " Customer.ShopActNo ,";
            str = str + " Customer.ShopActDate ,";
            str = str + " Customer.DateOFCommencement ,";
            str = str + " Customer.PTENo ,";
            str = str + " Customer.PTEDate ,";
            str = str + " Customer.PTRNo ,";
            str = str + " Customer.PTRDate ,";
            str = str + " Customer.TDSNo ,";
            str = str + " Customer.TDSDate ,";
            str = str + " Customer.PanNo ,";
            str = str + " Customer.Importer ,";
            str = str + " Customer.Exporter ,";
            str = str + " Customer.Manufacturer ,";
            str = str + " Customer.Reseller,";
            str = str + " Customer.Hotelier,";
            str = str + " Customer.Wholeseller,";
            str = str + " Customer.WorksContactor,";
            str = str + " Customer.Leasing,";
            str = str + " Customer.CommissionAgent,";
            str = str + " Customer.Efiling,";
            str = str + " Customer.MSDealer,";
            str = str + " Customer.Jobworker,";
            str = str + " Customer.Others,";
            str = str + " Customer.OtherBusiness,";
            str = str + " Customer.LYLBelow12,";
            str = str + " Customer.LYL12to1Lac ,";
            str = str + " Customer.LYLAbove1Lac,";
            str = str + " Customer.NewRegistration ,";
            str = str + " Customer.EOD31 ,";
            str = str + " Customer.EODType ,";
            str = str + " Customer.EOU,";
            str = str + " Customer.CompositionCaterer,";
            str = str + " Customer.CompositionHotel,";
            str = str + " Customer.CompositionBaker,";
            str = str + " Customer.CompositionRetailer,";
            str = str + " Customer.CompositionMotor,";
            str = str + " Customer.NPVPayment,";
            str = str + " Customer.SetoffRM,";
            str = str + " Customer.PurchaseValueRM,";
            str = str + " Customer.SetoffCA,";
            str = str + " Customer.PurchaseValueCA,";
            str = str + " Customer.SetoffET,";
            str = str + " Customer.PurchaseValueET,";
            str = str + " Customer.Sales,";
            str = str + " Customer.Medicine,";
            str = str + " Customer.ExemptionType,";
            str = str + " Customer.TINVAT,";
            str = str + " Customer.TINCST,";
            str = str + " Customer.TINVATDate,";
            str = str + " Customer.TINCSTDate,";
            str = str + " Customer.CompositionType,";
            str = str + " Customer.ChallanType,";
            str = str + " Customer.Liquor,";
            str = str + " Customer.UnitType,";
            str = str + " Customer.RetailerType,";
            str = str + " Customer.Juridiction,";
            str = str + " Customer.RcNoLuxuryAct,";
            str = str + " Customer.RcNoGoodsAct,";
            str = str + " Customer.RcNoSugarCaneAct,";
            str = str + " Customer.ECCNo,";
            str = str + " Customer.ImportExportcode,";
            str = str + " Customer.STRN,";

            // From here every column comes from CMaster, the return record. CMaster.CustomerCode
            // repeats Customer.CustomerCode, and further down CMaster.EOD31 and
            // CMaster.ChallanType repeat Customer columns of the same names. In each pair the
            // Customer column, selected first, keeps the plain name and the CMaster one gets a 1
            // suffix. So row["EOD31"] reads the Customer value and row["EOD311"] reads the
            // return's value.
            str = str + "CMaster.CMasterID, CMaster.CustomerCode, CMaster.MonthID, CMaster.YearID, CMaster.FromDate, CMaster.ToDate, CMaster.Quarter, CMaster.Half, ";
            str = str + "CMaster.ReturnType, CMaster.RevisionNo, CMaster.Consider, CMaster.FillingType, CMaster.FillingDate, CMaster.GrossSales, CMaster.SalesTransit, ";
            str = str + "CMaster.SalesUS3, CMaster.SalesOMSBranch, CMaster.SalesOMSBranchM, CMaster.SalesOMSBranchR, CMaster.SalesUs8, CMaster.SalesUs8M, ";
            str = str + "CMaster.SalesUs8R, CMaster.SalesUs81, CMaster.SalesUs81M, CMaster.SalesUs81R, CMaster.SalesUs81Tax, CMaster.SalesUs81TaxM, ";
            str = str + "CMaster.SalesUs81TaxR, CMaster.SalesUs81TaxCollected, CMaster.SalesUs82, CMaster.SalesUs82M, CMaster.SalesUs82R, CMaster.SalesUs83, ";
            str = str + "CMaster.SalesUs83M, CMaster.SalesUs83R, CMaster.SalesUS5, CMaster.SalesUS5M, CMaster.SalesUS5R, CMaster.SalesLabour, CMaster.SalesWC, ";
            str = str + "CMaster.SalesWCTax, CMaster.SalesWCDescription1, CMaster.SalesWCGrossValue1, CMaster.SalesWCLabour1, CMaster.SalesWCSubContractor1, ";
            str = str + "CMaster.SalesWCPlanning1, CMaster.SalesWCMachinery1, CMaster.SalesWCConsumables1, CMaster.SalesWCEstablishment1, ";
            str = str + "CMaster.SalesWCOther1, CMaster.SalesWCProfit1, CMaster.SalesWCBalance1, CMaster.SalesWCBalance14Percent, ";
            str = str + "CMaster.SalesWCBalance1125Percent, CMaster.SalesWCTax1, CMaster.SalesWCTaxCollected1, CMaster.SalesWCTax14Percent, ";
            str = str + "CMaster.SalesWCTax1125Percent, CMaster.SalesWCDescription2, CMaster.SalesWCGrossValue2, CMaster.SalesWCSubContractor2, ";
            str = str + "CMaster.SalesWCSubBalance2, CMaster.AdHocTypeID, CMaster.SalesWCAdhoc2, CMaster.SalesWCBalance2, CMaster.SalesWCBalance24Percent, ";
            str = str + "CMaster.SalesWCBalance2125Percent, CMaster.SalesWCTax24Percent, CMaster.SalesWCTax2125Percent, CMaster.SalesWCTax2, ";
            str = str + "CMaster.SalesWCTaxCollected2, CMaster.SalesWCDescription3, CMaster.SalesWCGrossValue3, CMaster.SalesWCSubContractor3, ";
            str = str + "CMaster.SalesWCAdhoc3, CMaster.SalesWCBalance3, CMaster.SalesWCTaxPercentage3, CMaster.SalesWCTax3, CMaster.SalesWCTaxCollected3, ";
            str = str + "CMaster.SalesMS, CMaster.SalesMSM, CMaster.SalesMSR, ";
            str = str + "CMaster.SalesMSTaxCollected, CMaster.SalesNotLiable, CMaster.SalesEC, CMaster.SalesECTax, CMaster.SalesECTaxCollected, ";
            str = str + "CMaster.SalesTaxable, CMaster.SalesTaxableM, CMaster.SalesTaxableR, CMaster.SalesTaxableTax, CMaster.SalesTaxableTaxM, ";
            str = str + "CMaster.SalesTaxableTaxR, CMaster.TaxCollected, CMaster.SalesTaxableTaxCollected, CMaster.GTOSales, CMaster.TotalSales, ";
            str = str + "CMaster.SalesOMSTaxCollected, CMaster.SalesOMSGross, CMaster.SalesOMSReturned, CMaster.SalesOMSExport, CMaster.SalesOMSTransit, ";
            str = str + "CMaster.SAlesOMSFormH, CMaster.SalesOMSInterState, CMaster.SalesOMSFreight, CMaster.SalesOMSScheduleA, CMaster.SalesOMSHighSea, ";
            str = str + "CMaster.SalesOMS, CMaster.SalesOMSTax, CMaster.SalesOMSNet, CMaster.GrossPurchase, CMaster.GrossPurchaseFilling, ";
            str = str + "CMaster.PurchaseTransit, CMaster.PurchaseUS3, CMaster.PurchaseUS5, CMaster.PurchaseOMS, CMaster.PurchaseOMSResale, ";
            str = str + "CMaster.PurchaseOMSResaleTax, CMaster.PurchaseOMSConsumption, CMaster.PurchaseOMSImport, CMaster.PurchaseOMSReturned,";
            str = str + "CMaster.PurchaseOMSTransit, CMaster.PurchaseOMSBranch, CMaster.PurchaseOMSFormF, CMaster.PurchaseOMSTax, CMaster.PurchaseImports, ";
            str = str + "CMaster.PurchaseImportsNCG, CMaster.PurchaseImportsCG, CMaster.PurchaseURD, CMaster.PurchaseURDCG, CMaster.PurchaseRD, ";
            str = str + "CMaster.PurchaseRDTax, CMaster.PurchaseRDSetoff, CMaster.PurchaseRDC, CMaster.PurchaseRDCTax, CMaster.PurchaseConsignment, ";
            str = str + "CMaster.PurchaseConsignmentTax, CMaster.PurchaseLabour, CMaster.PurchaseMS, CMaster.PurchaseMSM, CMaster.PurchaseMSR, ";
            str = str + "CMaster.PurchaseMSTax, CMaster.PurchaseMSSetoff, CMaster.TotalPurchase, CMaster.PurchaseBAlance, CMaster.ExcessTaxCollected, ";
            str = str + "CMaster.ExcessTaxRefunded, CMaster.NetExcessTaxCollected, CMaster.TotalVAT, CMaster.VATPlusExcess, CMaster.Setoff, ";
            str = str + "CMaster.SetoffRestriction535, CMaster.NetValue535, CMaster.NetValue5351, CMaster.NetTax5351, CMaster.NetValue5354, CMaster.NetTax5354, ";
            str = str + "CMaster.NetValue535125, CMaster.NetTax535125, CMaster.NetValue53520, CMaster.NetTax53520, CMaster.AdHocSetoff, CMaster.SetoffCFCST, ";
            str = str + "CMaster.SetoffPrevAdjusted, CMaster.BalanceSetoff, CMaster.SetoffOpeningStock, CMaster.SetoffBF, CMaster.SetoffClaimed, CMaster.TotalVATST, ";
            str = str + "CMaster.TotalVATPT, CMaster.VATMinusSetoff, CMaster.TDS, CMaster.NetVAT, CMaster.CalculateInterestVAT, CMaster.VATPaidEarlier, ";
            str = str + "CMaster.NETMinusPaidEarlier, CMaster.SetoffCF, CMaster.SetoffRefund, CMaster.TaxableVAT, CMaster.VATWithReturn, CMaster.FillingDateVAT, ";
            str = str + "CMaster.VATBalforReturn, CMaster.VATLateMonths, CMaster.VATLateDays, CMaster.VATInterestAmountA, CMaster.VATInterestAmountB, ";
            str = str + "CMaster.VATInterestAmount, CMaster.ExcessCSTCollected, CMaster.ExcessCSTRefunded, CMaster.NetExcessCSTCollected, CMaster.TotalCST, ";
            str = str + "CMaster.CSTPlusExcess, CMaster.CSTMinusSetoff, CMaster.CalculateInterestCST, CMaster.CSTPaidEarlier, CMaster.CSTInterestAmountA, ";
            str = str + "CMaster.TaxableCST, CMaster.FillingDateCST, CMaster.CSTLateMonths, CMaster.CSTLateDays, CMaster.CSTInterestAmountB, ";
            str = str + "CMaster.CSTInterestAmount, CMaster.CSTPenalty, CMaster.TaxIntCST, CMaster.CSTWithReturn, CMaster.CSTBalforReturn, CMaster.NondefferableBST,";
            str = str + "CMaster.BSTCashPaid, CMaster.NonDeffPlusCash, CMaster.BalanceTaxPayable, CMaster.CSTCashPaid, CMaster.CSTPaidPayment, ";
            str = str + "CMaster.TaxableCSTAnnual, CMaster.EOD31, CMaster.TotalOpeningCeiling, CMaster.TotalCeilingBST, CMaster.TotalCeilingCST, ";
            str = str + "CMaster.TotalCeilingAmount, CMaster.TotalClosingCeiling, CMaster.ValueBased, CMaster.AnnualCombinedID, CMaster.DueDate, ";
            str = str + "CMaster.DueDateFilling, CMaster.ExtendedDate, CMaster.VATBankID, CMaster.VATChequeNo, CMaster.CSTBankID, CMaster.CSTChequeNo, ";
            str = str + "CMaster.RemarksVAT, CMaster.RemarksCST, CMaster.Dirty, CMaster.ConsiderOpeningStock, CMaster.MedicineGTOMRP, CMaster.MedicineTaxMRP, ";
            str = str + "CMaster.MedicineGTOActual, CMaster.MedicineTaxActual, CMaster.DeferrableVAT, CMaster.DeferrableCST, CMaster.VATDeferred, ";
            str = str + "CMaster.CSTDeferred, CMaster.RMSetoff, CMaster.ORMSetoff, CMaster.OTHSetoff, CMaster.RMSetoffPV, CMaster.ORMSetoffPV, CMaster.OTHSetoffPV, ";
            str = str + "CMaster.DeferrableSetoff, CMaster.ExemptionPercentage, CMaster.SalesMSTaxCollectedOne, CMaster.SalesECTaxCollectedOne, ";
            str = str + "CMaster.SalesTaxableTaxCollectedOne, CMaster.SetoffRefundRM, CMaster.SalesWCRecordType1, CMaster.SalesWCBalance14PercentGross, ";
            str = str + "CMaster.SalesWCBalance1125PercentGross, CMaster.SalesWCRecordType2, CMaster.SalesWCBalance24PercentGross, ";
            str = str + "CMaster.SalesWCBalance2125PercentGross, CMaster.FormNote, CMaster.DeemedTax, CMaster.RMSetoffPVTAXPURPOSE, ";
            str = str + "CMaster.RMSetoffPVTAXFREE, CMaster.ORMSetoffPVTaxPurpose, CMaster.SalesTaxableExempt, CMaster.SalesECExempt, CMaster.SalesMSExempt, ";
            str = str + "CMaster.SalesUs81Exempt, CMaster.SalesComposition, CMaster.SalesMedicine, CMaster.SalesMedicineTax, CMaster.PURCHASERDCOMPOSITION, ";
            str = str + "CMaster.PurchaseRDTaxComposition, CMaster.SalesTransitGR, CMaster.SalesUS5GR, CMaster.SalesLabourGR, CMaster.SalesNotLiableGR, ";
            str = str + "CMaster.SalesECGR, CMaster.SalesMSGR, CMaster.SalesTaxableGR, CMaster.SalesOMSBranchGR, CMaster.SalesUs82GR, CMaster.SalesUs83GR,";
            str = str + "CMaster.SalesCompositionGR, CMaster.SalesMedicineGR, CMaster.VATGR, CMaster.CSTGR, CMaster.GTOBooks, CMaster.PurchaseHigh, ";
            str = str + "CMaster.PurchaseBT, CMaster.PurchaseUS8, CMaster.PurchaseVATGR, CMaster.PurchaseCSTGR, CMaster.PurchaseImportsGR, ";
            str = str + "CMaster.PurchaseHighGR, CMaster.PurchaseMSGR, CMaster.PurchaseTransitGR, CMaster.PurchaseURDGR, CMaster.PurchaseLabourGR, ";
            str = str + "CMaster.PurchaseConsignmentGR, CMaster.PurchaseOMSGR, CMaster.PurchaseBTGR, CMaster.PurchaseUS8GR, CMaster.PurchaseRDGR, ";
            str = str + "CMaster.PURCHASERDCOMPOSITIONGR, CMaster.VATRAO, CMaster.TaxIntVAT, CMaster.RetailerDeduction, CMaster.SetoffETPaid, ";
            str = str + "CMaster.SetoffETPayable, CMaster.ActualFillingDateVAT, CMaster.ActualFillingDateCST, CMaster.FromdateOriginal, CMaster.TodateOriginal, ";
            str = str + "CMaster.ChallanType, CMaster.SalesBT, CMaster.SalesUs414, CMaster.SalesUs414GR, CMaster.SalesUs414M, CMaster.SalesUs414R, ";
            str = str + "CMaster.SalesMedicineTaxCollected, CMaster.SalesMedicineTaxCollectedOne, CMaster.RetailerTaxPercentage, CMaster.SalesWCDescription4, ";
            str = str + "CMaster.SalesWCGrossValue4, CMaster.SalesWCSubContractor4, CMaster.SalesWCExempted4, CMaster.SalesWCExemptedBalance4, ";
            str = str + "CMaster.SalesWCDeduction46, CMaster.SalesWCDeduction46A, CMaster.SalesWCBalance4, CMaster.SalesWCBalance41Percent, ";
            str = str + "CMaster.SalesWCBalance42Percent, CMaster.SalesWCBalance43Percent, CMaster.SalesWCBalance44Percent, CMaster.SalesWCBalance48Percent, ";
            str = str + "CMaster.SalesWCTax41Percent, CMaster.SalesWCTax42Percent, CMaster.SalesWCTax43Percent, CMaster.SalesWCTax44Percent, ";
            str = str + "CMaster.SalesWCTax48Percent, CMaster.SalesWCTax4, CMaster.SalesWCTaxCollected4, CMaster.SalesWCDescription5, ";
            str = str + "CMaster.SalesWCGrossValue5, CMaster.SalesWCExempted5, CMaster.SalesWCBalance5, CMaster.SalesWCBalance54Percent,";
            str = str + "CMaster.SalesWCBalance515Percent, CMaster.SalesWCTax54Percent, CMaster.SalesWCTax515Percent, CMaster.SalesWCTax5,";
            str = str + "CMaster.SalesWCTaxCollected5, CMaster.RetailerTax, CMaster.RestaurantTax, CMaster.bakerTax, CMaster.MotorTax, CMaster.TotalVATComposition, ";
            str = str + "CMaster.ExcessTaxCollectedWC, CMaster.ExcessTaxRefundedWC, CMaster.NetExcessTaxCollectedWC, CMaster.TotalVATWC, ";
            str = str + "CMaster.VATPlusExcessWC, CMaster.SetoffWC, CMaster.SetoffBFWC, CMaster.SetoffETPaidWC, CMaster.SetoffPrevAdjustedWC, ";
            str = str + "CMaster.AdHocSetoffWC, CMaster.SetoffClaimedWC, CMaster.VATRAOWC, CMaster.VATMinusSetoffWC, CMaster.SetoffCFCSTWC, ";
            str = str + "CMaster.SetoffETPayableWC, CMaster.NetVATWC, CMaster.VATPaidEarlierWC, CMaster.TDSWC, CMaster.NetMinusPaidTDSWC, ";
            str = str + "CMaster.SetoffCF224WC, CMaster.SetoffCF225WC, CMaster.SetoffCFWC, CMaster.SetoffRefundWC, CMaster.TaxableVATWC, ";
            str = str + "CMaster.CalculateInterestVATWC, CMaster.VATLateMonthsWC, CMaster.VATLateDaysWC, CMaster.VATInterestAmountWC, ";
            str = str + "CMaster.VATInterestAmountAWC, CMaster.VATInterestAmountBWC, CMaster.TaxIntVATWC, CMaster.FillingDateVATWC, CMaster.VATBankIDWC, ";
            str = str + "CMaster.ActualFillingDateVATWC, CMaster.VATBalforReturnWC, CMaster.SalesUs81GR, CMaster.MedicineMargin, CMaster.VATWithReturnWC, ";
            str = str + "CMaster.VATChequeNoWC, CMaster.FormNoteWC, CMaster.SalesMedicineM, CMaster.SalesMedicineR, CMaster.SalesMedicineTaxM, ";
            str = str + "CMaster.SalesMedicineTaxR, CMaster.PercentageEOD, CMaster.DefectNoVAT, CMaster.InterestPaidEarlier, CMaster.InterestPaidEarlierWC, ";
            str = str + "CMaster.SalesWCBalance315Percent, CMaster.SalesWCBalance35Percent, CMaster.SalesWCBalance38Percent, CMaster.SalesWCTax315Percent, ";
            str = str + "CMaster.SalesWCTax35Percent, CMaster.SalesWCTax38Percent, CMaster.CSTCF, CMaster.CSTBF, CMaster.SalesBTM, CMaster.SalesBTR, ";
            str = str + "CMaster.SalesECM, CMaster.SalesECR, CMaster.SalesECTaxM, CMaster.SalesECTaxR, CMaster.CatererTax, CMaster.TotalReductions, ";
            str = str + "CMaster.ConsiderReduction, CMaster.SalesWCBalanceBefore1, CMaster.SalesWCBalanceBefore2, CMaster.BankMasterIDVAT, ";
            str = str + "CMaster.BankMasterIDVATWC, CMaster.BankMasterIDCST, CMaster.CINNo, CMaster.FirstReturn, CMaster.LastReturn, CMaster.CINNoCST, ";
            str = str + "CMaster.FirstReturnCST, CMaster.LastReturnCST, CMaster.AdHocSetoffCST, CMaster.SetoffRefundCST, CMaster.CSTRAO, CMaster.FormNoteCST, ";
            str = str + "CMaster.CINNoWC, CMaster.FirstReturnWC, CMaster.LastReturnWC, CMaster.EfilingNo, CMaster.EfilingDate, CMaster.EfilingNoCST, ";
            str = str + "CMaster.EfilingDateCST, CMaster.EfilingNoWC, CMaster.EfilingDateWC, CMaster.NetValue536, CMaster.NetValue5361, CMaster.NetValue5364, ";
            str = str + "CMaster.NetValue536125, CMaster.NetValue53620, CMaster.NetTax5361, CMaster.NetTax5364, CMaster.NetTax536125, CMaster.NetTax53620, ";
            str = str + "CMaster.Form501, CMaster.VATWithReturnTax, CMaster.VATWithReturnInterest, CMaster.SalesWCECTRAN, CMaster.SalesWC2ECTRAN, ";
            str = str + "CMaster.SalesWCSubBalance21, CMaster.SalesWCSubBalance22, CMaster.SalesWCSubBalance23, CMaster.AdHocTypeID2, CMaster.AdHocTypeID3, ";
            str = str + "CMaster.CSTWithReturnInterest, CMaster.CSTWithReturnTax, CMaster.SalesOMSDiscount, CMaster.SalesWCBalance15PercentGross, ";
            str = str + "CMaster.SalesWCBalance15Percent, CMaster.SalesWCTax15Percent, CMaster.SalesWCBalance25PercentGross, ";
            str = str + "CMaster.SalesWCBalance25Percent, CMaster.SalesWCTax25Percent, CMaster.SalesWCTax31Percent, CMaster.SalesWCBalance31Percent, ";
            str = str + "CMaster.NetValue5355, CMaster.NetValue5358, CMaster.NetValue53525, CMaster.NetTax5355, CMaster.NetTax5358, CMaster.NetTax53525, ";
            str = str + "CMaster.NetValue5365, CMaster.NetValue5368, CMaster.NetValue53625, CMaster.NetTax5365, CMaster.NetTax5368, CMaster.NetTax53625, ";
            str = str + "CMaster.liquordiscount, CMaster.SalesTaxablelq, CMaster.SalesTaxableTaxlq, CMaster.SalesTaxableExemptLq, ";
            str = str + "CMaster.SalesTaxableTaxCollectedLq, CMaster.SalesTaxableTaxCollectedOneLq, CMaster.SalesTaxableMLq, CMaster.SalesTaxableRLq, ";
            str = str + "CMaster.SalesTaxableTaxMLq, CMaster.SalesTaxableTaxRLq, CMaster.SalesTaxableGRLq, CMaster.Revisedtype, CMaster.UpExtendedDate, ";
            str = str + "CMaster.NetValue536B, CMaster.NetValue536B1, CMaster.NetValue536B4, CMaster.NetValue536B125, CMaster.NetValue536B20, ";
            str = str + "CMaster.NetValue536B5, CMaster.NetValue536B8, CMaster.NetValue536B25, CMaster.NetTax536B1, CMaster.NetTax536B4, CMaster.NetTax536B125, ";
            str = str + "CMaster.NetTax536B20, CMaster.NetTax536B5, CMaster.NetTax536B8, CMaster.NetTax536B25, CMaster.SubTotal1, CMaster.SubTotal2, ";
            str = str + "CMaster.SubTotal3, CMaster.SubTotalTax1, CMaster.SubTotalTax2, CMaster.SubTotalTax3, CMaster.PurchaseURDTax, CMaster.URDPTPayable, ";
            str = str + "CMaster.Penalty, CMaster.VATWithReturnLateFee, ";

            // Because of the left join, CustomerEC columns are DBNull when the client has no
            // eligibility certificate row. EODPercentage alone is wrapped in isnull, so that
            // column always holds a number. For example, a client without a certificate gets
            // EODPercentage 0 but TotalCeilingOrg DBNull.
            str = str + " CustomerEC.TotalCeilingOrg,";
            str = str + " isnull(CustomerEC.EODPercentage,0) as EODPercentage, ";
            str = str + " CustomerEC.EleigibilityCertificateNo,CustomerCommodity.commodity,CustomerCommodity.ScheduleEntry";

            // Customer and CMaster are inner joined on both code and year, so a client with no
            // return row for the year yields no row at all. Every other join is left outer:
            // missing officer, signature, constitution, accountant, certificate or commodity data
            // leaves those columns null and does not drop the row. CustomerEC is matched on
            // CustomerCode alone, without the year, and CustomerCommodity on CustomerId. Each
            // matching certificate or commodity row therefore repeats the same return, so 2
            // certificates and 3 commodities turn one return into 6 rows.
            str = str + " FROM Customer INNER JOIN";
            str = str + " CMaster ON";
            str = str + " Customer.CustomerCode = CMaster.CustomerCode AND";
            str = str + " Customer.YearID = CMaster.YearID LEFT OUTER JOIN";
            str = str + " CustomerEC ON ";
            str = str + " Customer.CustomerCode = dbo.CustomerEC.CustomerCode LEFT Outer Join";
            str = str + " CustomerCommodity ON ";
            str = str + " Customer.CustomerId= dbo.CustomerCommodity.CustomerId LEFT Outer Join";
            str = str + " STO ON";
            str = str + " Customer.STOID = STO.STOID LEFT OUTER JOIN";
            str = str + " signature ON";
            str = str + " Customer.SignatureID = signature.SignatureID LEFT OUTER";
            str = str + " Join";
            str = str + " Constitution ON";
            str = str + " Customer.ConstitutionID = Constitution.ConstitutionID LEFT";
            str = str + " Outer Join";
            str = str + " CA ON Customer.CAId = CA.CAID";
            // Only the return marked AnnualCombined is selected. The filter on customer.yearid
            // also fixes CMaster.YearID through the join condition. The code and year go in as
            // parameters, so their values are never spliced into the SQL text.
            str = str + " where fillingtype='AnnualCombined' and customer.customercode=@CustomerCode";
            str = str + " and customer.yearid=@YearID";

            // Fill below creates its table inside this new DataSet, so each call starts from an
            // empty set.
            Ds = new DataSet();

            // Da, the class-level adapter, is replaced here. During Fill the adapter opens Con if
            // it is closed and closes it again afterwards, and it leaves an already open
            // connection open.
            Da = new System.Data.SqlClient.SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            // AddWithValue infers the SQL parameter type from the runtime type of
            // YearID.Selected_values, so that value's type decides how the year is sent to the
            // server.
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // The table is created under the name rsCustomer, and the next line looks it up by
            // that same name.
            Da.Fill(Ds, "rsCustomer");

            // Dt_rsCustomer is assigned before the row count is checked. An empty result therefore
            // still replaces whatever table it held before, even though the method then returns
            // false.
            Dt_rsCustomer = Ds.Tables["rsCustomer"];

            // Rows[0] is read only when at least one row came back. With no AnnualCombined return
            // for this client and year, the user is told and nothing further is loaded. A DBNull
            // in Dirty counts as not set.
            if (Dt_rsCustomer.Rows.Count == 0)
            {
                MessageBox.Show("No AnnualCombined return was found for the selected client and year");
                return false;
            }

            // Only the first row's Dirty flag is tested. Rows repeated by the certificate and
            // commodity joins all carry the same CMaster values, so any of them would give the
            // same answer.
            if (Dt_rsCustomer.Rows[0]["Dirty"] != DBNull.Value && Convert.ToBoolean(Dt_rsCustomer.Rows[0]["Dirty"]) == true)
            {
                // In this branch the user sees only a reminder. CommonData is skipped for this
                // call, yet CalForSCH6B below still runs and the method still returns true.
                MessageBox.Show("Confirm that you have edited and saved the Consolidated figures");
            }
            else
            {
                // CommonData receives the whole table, including any rows repeated by the joins,
                // not just the first row.
                CommonData(Dt_rsCustomer);
            }

            // CalForSCH6B runs after either branch, and after CommonData when that ran. It is
            // reached only when at least one row was found.
            CalForSCH6B();
            // true means that a return row exists. It does not mean that CommonData ran, because
            // that call is skipped when Dirty is set.
            return true;
        }

        /// <summary>
        /// The distinct challan types are read from every CMaster row of the client and year, with
        /// no filter on filing type, so all of that year's returns count. The first value becomes
        /// the main challan type and the second the mixed one, and any third or later value is
        /// ignored. The query has no ORDER BY, so when two types exist, which one counts as main
        /// depends on the order the server returns them in. With no rows at all, none of the
        /// existing values is reset or changed.
        /// </summary>
        private void CheckMultipleChallanType()
        {
            DataTable dt_rsChallantype;
            frmPart1 frmPart1;

            // Unlike in fillRecords, str and Ds here are the class-level members. DISTINCT applies
            // to the pair of challantype and customercode. The filter fixes customercode, so each
            // row is one distinct challan type, and a NULL challan type counts as a value of its
            // own.
            str = "SELECT DISTINCT(challantype),customercode FROM cmaster WHERE customercode=@CustomerCode";
            str = str + " AND YearID =@YearID";

            Ds = new DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", selectedCustCode);
            Da.SelectCommand.Parameters.AddWithValue("@YearID", YearID.Selected_values);
            // The table is created under the name Dt_rsChallantype, and it is read back by that
            // name two lines below.
            Da.Fill(Ds, "Dt_rsChallantype");
            dt_rsChallantype=new DataTable();
            dt_rsChallantype=Ds.Tables ["Dt_rsChallantype"];

            // The reset and copy steps run only when at least one challan type exists. Otherwise
            // the values from an earlier call stay in place.
            if (dt_rsChallantype.Rows.Count > 0)
            {
                // All four holders are cleared first. With only one distinct type, the mixed type
                // then ends up empty instead of keeping a value from an earlier call.
                Audit13new.AuditChallantype = "";
                Audit13new.AuditMixChallantype = "";
                AuditChallantype = "";
                AuditMixChallantype = "";

                // _cc must hold a frmPart1. Any other form type makes this cast throw
                // InvalidCastException, and a null _cc fails at the first text box assignment.
                frmPart1 = (frmPart1)_cc;
                // Only indexes 0 and 1 do any work. The loop still steps through all the rows, but
                // the two if tests ignore every row from the third onward.
                for (int i = 0; i < dt_rsChallantype.Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // Appending "" turns the cell into a string, and a DBNull challan type
                        // becomes "". This gives the same text as the ToString call used for
                        // Audit13new.
                        frmPart1.challantype.Text = dt_rsChallantype.Rows[i]["ChallanType"] + "";
                        AuditChallantype = dt_rsChallantype.Rows[i]["ChallanType"] + "";
                        Audit13new.AuditChallantype = dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                    }

                    if (i == 1)
                    {
                        // The second distinct type goes into the mixed challan text box, this
                        // form's mixed field and Audit13new's mixed field, in that order.
                        frmPart1.Mixchallantype.Text = dt_rsChallantype.Rows[i]["ChallanType"] + "";
                        AuditMixChallantype = dt_rsChallantype.Rows[i]["ChallanType"] + "";
                        Audit13new.AuditMixChallantype = dt_rsChallantype.Rows[i]["ChallanType"].ToString();
                    }
                }
            }
        }
    }
}
