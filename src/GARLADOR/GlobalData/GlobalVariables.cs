/*
 * Holds session-wide values as public static fields that any code can read or overwrite at any
 * time, with no locking, so whatever was written last is what every later reader sees. Strings
 * start as "" so a read before sign-in yields an empty string rather than null; bools start false,
 * ints and iRecord at 0, and the two DataTables at null. CurrentDate is the only value worked out
 * at start-up, and CurrentDateTime joins it with the live clock.
 */
using System;
using System.Data;

namespace GlobalData
{
    /// <summary>
    /// Values shared by every screen for the signed-in session: the working date, the user and
    /// pharmacy, printer and scanner settings, search queries and the last claim exchange.
    /// Set at sign-in (Login) and by the settings screens.
    /// </summary>
    public static class GlobalVariables
    {
        #region Session values

        /// <summary>
        /// Text-valued settings and ids share one rule: each starts as "", so callers can
        /// concatenate or compare them without a null check until sign-in or a settings screen
        /// assigns a real value; assigning null later undoes that.
        /// </summary>
        public static string ActiveTransmission = "";
        /// <summary>
        /// Held as an int, not a bool; until assigned it is 0, and what any other number means
        /// rests with the code that sets it.
        /// </summary>
        public static int AllergyMandatory;
        public static string ApplicationFolderName = "";
        public static string ApplicationUniqueID = "";
        public static string AutoRefillPatientQuery = "";
        public static string BarcodededRxPath = "";
        public static string CassetPrinter = "";
        public static string CassetTray = "";
        public static string ChargeAccGroupQuery = "";
        public static bool ChargeAccManadatoryForLTCPatient;
        public static string ChargeAccPatientQuery = "";
        public static bool ChequeNoMandatory;
        public static string ClaimRequest = "";
        public static string ClaimRequestID = "";
        public static string ClaimResponse = "";
        public static string CompoundPrinter = "";
        public static string CompoundPrinterTray = "";
        public static string ComputerName = "";
        /// <summary>
        /// Held as text, not a number, so any reader has to parse it and deal with the "" start
        /// value.
        /// </summary>
        public static string ControlRefiilDaysEarly = "";
        public static bool ControlRemoved;
        /// <summary>
        /// Evaluated once, when the class is first touched, as today's date at midnight. It does
        /// not move forward on its own, so a session left open past midnight keeps the earlier date
        /// until some code assigns a new one.
        /// </summary>
        public static DateTime CurrentDate = DateTime.Now.Date;
        /// <summary>
        /// No initializer: this and DTSSMaster stay null until a caller assigns a table, so readers
        /// must check before touching Rows.
        /// </summary>
        public static DataTable DTRxMaster;
        public static DataTable DTSSMaster;
        public static string DataBaseBackupPath = "";
        public static string DefaultPrinter = "";
        public static string DefaultPrinterTray = "";
        public static bool DeliveryMandatoryForLTCPatient;
        public static string DetailRecordsRequest = "";
        public static string DetailRecordsResponse = "";
        public static string DiscardafterdateMandatory = "";
        public static string DriverID = "";
        public static string DrugDosageFormCode = "";
        public static string DrugImagePath = "";
        public static string DrugPotentialUnitCode = "";
        public static string DrugQuery = "";
        public static string DrugQueryWithQTY = "";
        public static string DrugRID = "";
        public static string DrugRID_2 = "";
        public static string Drug_Name = "";
        public static string EligibilityRequest = "";
        public static string EligibilityRequestID = "";
        public static string EligibilityResponse = "";
        public static string FaxMachine = "";
        public static string FaxRxIds = "";
        public static bool FaxSetting;
        public static string GARLADORWebServicePassword = "";
        public static string GARLADORWebServiceUsername = "";
        public static string GenericDrugQuery = "";
        public static bool InsPlanEdit;
        public static string InsPlanRID = "";
        public static string InsurancePlanQuery = "";
        public static string InsuranceRID = "";
        public static int InventoryTypeCount;
        public static bool IsAddButton;
        public static bool IsBackup;
        public static bool IsDisStatusChange;
        public static bool IsDrugBarcodeScanInVerifyQ;
        public static bool IsDrugImported;
        public static bool IsDrugIntraction;
        public static bool IsDrugToRefresh;
        public static bool IsEzMARImplemented;
        public static bool IsInsPlanOpenedFromRx;
        public static bool IsInsuranceToRefresh;
        public static bool IsInvIntraction;
        /// <summary>
        /// Named like a flag but typed int; it is 0 until assigned.
        /// </summary>
        public static int IsMarQtyManadatory;
        public static bool IsNewRxInVerfyQ;
        public static bool IsPatientToRefresh;
        public static bool IsPrescriberToRefresh;
        public static bool IsRefillProfileOnlyRx;
        public static bool IsScanner;
        public static bool IsSureScriptActive;
        public static string LabelPaperSize = "";
        public static string LabelPrinterTray = "";
        public static string LineDisplayPort = "";
        public static string LoggedInUserID = "";
        public static string MTSPrinter = "";
        public static string MTSTray = "";
        public static string MaintaineMarMandatory = "";
        public static string MarPrinterTray = "";
        public static string NHPrinter = "";
        public static string NHTray = "";
        public static string PHNPI = "";
        public static string PHPrinter = "";
        public static string PHTray = "";
        public static string PMPDay = "";
        public static string PMPSystem = "";
        public static string POSPrinter = "";
        public static string PatRemarkPOS = "";
        public static string PatRemarkRx = "";
        public static string PatientFamilyQuery = "";
        public static string PatientName = "";
        public static string PatientQuery = "";
        public static string PatientRID = "";
        public static string PatientRID_2 = "";
        public static string PatientRxID = "";
        public static string Patient_Name = "";
        public static string PhAddress = "";
        public static string PhCity = "";
        public static string PhFax = "";
        public static string PhGroupName = "";
        public static string PhOrderSeatPrinter = "";
        public static string PhOrderSeatTray = "";
        public static string PhPhone = "";
        public static string PhState = "";
        public static string PhStateName = "";
        public static string PhZip = "";
        public static string PharmacyAddress = "";
        public static string PharmacyCode = "";
        public static string PharmacyDEA = "";
        public static string PharmacyNCPDP = "";
        /// <summary>
        /// The one string field with no initializer, so unlike its neighbours it is null until
        /// assigned; a caller that concatenates it or calls methods on it must allow for that.
        /// </summary>
        public static string PharmacyName;
        public static string PharmacyPhone = "";
        public static string PharmacyRID = "";
        public static bool PickOldPrice;
        public static string PrescriberQuery = "";
        public static string PrescriberQueryAll = "";
        public static string PrescriberRID = "";
        public static string PrescriberRID_2 = "";
        public static string Prescriber_Name = "";
        public static string RPHName = "";
        public static string RPH_RecordID = "";
        public static string RSIDirectoryPath = "";
        public static string RSISetting = "";
        /// <summary>
        /// Text like ControlRefiilDaysEarly; it is "" until set and must be parsed by its readers.
        /// </summary>
        public static string RefiilDaysEarly = "";
        public static string RelayHealthConfigSetting = "";
        public static string RelayHealthConfigURL = "";
        public static string RetailPriceMandatory = "";
        public static string Rph = "";
        public static string RxID = "";
        public static string RxLabelPrinter = "";
        public static string RxMARPrinter = "";
        public static string RxNo = "";
        public static int RxStatusChanged;
        public static bool SMSFacility;
        public static string SateName = "";
        public static bool SaveNofLabels;
        public static string SaveScanRxPath = "";
        public static string Scanner = "";
        public static string ScannerHE = "";
        public static string ScannerHR = "";
        public static string ScannerType = "";
        public static string ScannerVE = "";
        public static string ScannerVR = "";
        public static string SelectAllRecords = "";
        public static string ShowLossMakingOnVerify = "";
        public static string ShowPatRemarkOnVerify = "";
        public static string Sig_2 = "";
        public static bool SureScriptClientEnabledOnly;
        public static string SureScriptEnabled = "";
        public static string TLSRelayPath = "";
        public static string TechName = "";
        public static string TlsclientClaimTimeout = "";
        public static string UserId = "";
        public static string UserRID = "";
        public static string VendorID = "";
        public static string _DrugNDC = "";
        public static string _DrugName = "";
        public static string harddiskid = "";
        /// <summary>
        /// A long that starts at 0; nothing in this class changes it.
        /// </summary>
        public static long iRecord;
        public static string isResidanceCode = "";

        #endregion

        #region Working date and time

        /// <summary>The working date chosen at sign-in with the time of day now.</summary>
        public static DateTime CurrentDateTime
        {
            // Only the date part of CurrentDate is kept, so any time someone stored in it is
            // dropped, and the present time of day is added. With a working date D and the clock
            // at 14:35:10, the result is D at 14:35:10. After midnight the time wraps to 00:00,
            // but the date stays D.
            get { return CurrentDate.Date + DateTime.Now.TimeOfDay; }
        }

        #endregion
    }
}
