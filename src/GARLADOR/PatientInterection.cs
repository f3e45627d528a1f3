/*
 * Shows a drug interaction review for one chosen patient and prints it. The constructor checks
 * user rights before building any controls. Search validates the chosen patient, then
 * DrugInteractions reads the patient's recorded allergies and active drugs from the database. It
 * builds duplicate-therapy, allergy, drug-to-drug and drug-allergy sections and writes them, under
 * a patient header, into the rich text box. Print sends that text to a PrintDocument whose page
 * handler draws a pharmacy header and works through the box's lines, using the LinesPrinted field
 * to carry its position from one page to the next.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GARLADOR.Controls;
using GARLADOR.BLL;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing;
using System.Globalization;

namespace GARLADOR
{
    public partial class PatientInterection : Form
    {
        /// <summary>
        /// Rights string returned by ClsGeneral.GetUserRights; CheckUserRights only accepts
        /// "FullAccess" or "ReadOnly".
        /// </summary>
        public string Flag = "";
        DataTable Dt = null;
        /// <summary>
        /// Index into txtEduMsgBox.Lines where the next printed page resumes; btnPrint_Click sets
        /// it to 0 before each print job, and PrintReport advances it.
        /// </summary>
        int LinesPrinted = 0;

        public PatientInterection()
        {
            // The rights result is stored in Tag and checked before InitializeComponent, so when
            // access is refused the form's controls and settings are never built.
            this.Tag = CheckUserRights();

            if (!(bool)this.Tag)
            {
                this.Close();
            }
            else
            {

                InitializeComponent();
                FormSetting();
            }
        }
        
        /// <summary>
        /// Returns true only for the two accepted rights strings; a refusal or an exception shows a
        /// message box and returns false, and an exception is also logged.
        /// </summary>
        private bool CheckUserRights()
        {
            try
            {

                Flag = ClsGeneral.GetUserRights("243");
                if (Flag != "FullAccess" && Flag != "ReadOnly")
                {
                    Validation.v.MsgBox("You are not Authorized. \n\r Please contact your Administrator");
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("PaidPrescriptionLog", "CheckUserRights", ex.Message, ex);
                return false;
            }

        }

        private void btnSearchRx_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means that a rejected patient or a search with nothing to report
                // leaves the box empty, which btnPrint_Click then refuses to print.
                txtEduMsgBox.Text = "";

                // Tag must hold a numeric value; a null Tag is treated as empty and fails the
                // check. txtDrugName_Leave resets Tag to "" when the search text is erased.
                if (!ClsGeneral.IsNumeric(txtPatientName.Tag == null ? "" : txtPatientName.Tag.ToString().Trim()))
                {
                    Validation.v.MsgBox("Invaild Patient..!!");                    
                    txtPatientName.TextBox1.Focus();
                    return;
                }
                // The wait cursor is restored in the finally block, including when
                // DrugInteractions throws.
                Cursor.Current = Cursors.WaitCursor;

                string PatientID = txtPatientName.Tag.ToString();
                DrugInteractions();
              
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "btnSearchRx_Click", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Arrow;
            }

        }
        /// <summary>
        /// Builds the full interaction report for the patient in txtPatientName and writes it into
        /// txtEduMsgBox; returns true when it finishes, including when the patient id is blank or
        /// not a number, and false after showing and logging an exception.
        /// </summary>
        private bool DrugInteractions()
        {
            try
            {
                // The id is read from GetID rather than from the Tag checked by btnSearchRx_Click.
                string PatientID = txtPatientName.GetID;
                if (PatientID.Trim() == "") return true;
                long patientNumber;
                // Parsing to long and writing the number back means only an integer's digits are
                // joined into the SQL text below; for example " 0042 " becomes "42".
                if (!long.TryParse(PatientID.Trim(), out patientNumber)) return true;
                PatientID = patientNumber.ToString(CultureInfo.InvariantCulture);
                DataTable Dt1, Dt;
                // FOR XML PATH('') joins each patient's allergy ids into one comma list and STUFF
                // drops the leading comma, so ids "12" and "7" come back as "12,7". Type 1 ids
                // fill Alergyid (allergy classes) and type 2 ids fill DrugAlergyid (rx_drug record
                // ids). Commas inside a single id are removed first.
                Dt = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(alergyid,',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + PatientID + " and ltrim(rtrim(alergyid))!='' FOR XML PATH('')), 1, 1, '') AS Alergyid,STUFF(( SELECT ',' + replace(alergyid,',','') FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + PatientID + " and ltrim(rtrim(alergyid))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergyid");
                string sAllergytId = ClsGeneral.GetDataField(Dt, "Alergyid", 0);
                string sDrugAllergytId = ClsGeneral.GetDataField(Dt, "DrugAlergyid", 0);
                if (sDrugAllergytId.Trim() == "") sDrugAllergytId = "0";
                if (sAllergytId.Trim() == "") sAllergytId = "0";
                // After this step both lists hold only integers and are never empty, for example
                // "12, x,7" becomes "12,7" and "abc" becomes "0", so the IN (...) clauses below
                // always have at least one value.
                sDrugAllergytId = NumericIdList(sDrugAllergytId);
                sAllergytId = NumericIdList(sAllergytId);
                string GenDrugID = ""; string AlergyMessage = "";
                string DrugToDrugInteractionMsg = "";
                string DuplicateTherapyErrMsg = "";
                string DrugAlergyMsgblock = "";
                DataTable Dtrrdup_Drug = null;
                string strAlerMsgblock1 = "";
                // Active drugs are the distinct drugs in the patient's rx_process rows with status
                // 1.
                Dt = DB.GetData("select * from rx_drug where recordid in (select distinct drugid  from rx_process where isnull(status,0)=1 and patientid =" + PatientID + ")");
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        if (dr["Lexi_Drug_ID"].ToString() != "")
                        {
                            // Lexi ids are quoted and any single quote is doubled, so ids A1 and
                            // B'2 give 'A1','B''2'. The list feeds the allergy-class and
                            // duplicate-therapy queries.
                            if (GenDrugID == "")
                            {
                                GenDrugID = "'" + dr["Lexi_Drug_ID"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                GenDrugID = GenDrugID + ",'" + dr["Lexi_Drug_ID"].ToString().Replace("'", "''") + "'";
                            }
                        }

                        #region Drug Allergy
                        // Runs once per active drug with its record id and the patient id; each
                        // returned Drug_name is added to an "Allergic to" line for that drug.
                        Dtrrdup_Drug = DB.GetData("GetDrugInteraction_SameDrug  " + dr["RecordID"].ToString() + " , " + PatientID);
                        strAlerMsgblock1 = "";
                        foreach (DataRow droww in Dtrrdup_Drug.Rows)
                        {
                            strAlerMsgblock1 = strAlerMsgblock1  + "'"+droww["Drug_name"].ToString()+"'"+",";
                        }
                        if (strAlerMsgblock1 != "")
                        {
                            // Drops the trailing comma, so names X and Y give 'X','Y'. ToUpper
                            // applies only to the dashed literal it is called on, so drug names
                            // keep their case.
                            strAlerMsgblock1=strAlerMsgblock1.Substring(0,strAlerMsgblock1.Length-1);
                            AlergyMessage = AlergyMessage + "\r\n Allergic to  '" + strAlerMsgblock1 + "'" + "'\r\n\r\n\r\n\r\n_________________________________________________________________________\r\n".ToUpper();
                        }
                        #endregion
                    }
                }
                Dt1 = null;
                #region "get drug class allergy and(message) "

                // With no Lexi ids among the active drugs, the drug filter is dropped and every
                // drug in the patient's allergy classes is returned.
                if (GenDrugID != "")
                {
                    Dt1 = DB.GetData("select Ag.Drug_Id,A.* from Lexi_ALLERGY_CLASS A inner join Lexi_ALLERGY_CLASS_GENDRUG AG on A.ALLERGY_CLASS_ID = AG.ALLERGY_CLASS_ID where AG.drug_id in (" + GenDrugID + ") and AG.ALLERGY_CLASS_ID in (" + sAllergytId + ")");
                }
                else
                {
                    Dt1 = DB.GetData("select Ag.Drug_Id,A.* from Lexi_ALLERGY_CLASS A inner join Lexi_ALLERGY_CLASS_GENDRUG AG on A.ALLERGY_CLASS_ID = AG.ALLERGY_CLASS_ID where AG.ALLERGY_CLASS_ID in (" + sAllergytId + ")");
                }
                foreach (DataRow dr in Dt1.Rows)
                {
                    // One paragraph per matching class and drug row. The severity and reaction
                    // text is a fixed literal and is not read from the row.
                    AlergyMessage = AlergyMessage + " " +
                        "\r\nThis patient is allergic to " + dr["PLURAL_NAME"].ToString() + ".  is a(n) " + dr["DISPLAY_NAME"].ToString() + ".\r\n" +
                      "\nSeverity: Major                          Reaction: Rash\r\n\r\n";


                }
                if (AlergyMessage.Trim() != "") AlergyMessage = " \r\nALLERGY INTERACTTIONS : \r\n_________________________________________________________________________\r\n\r\n" + AlergyMessage;

                #endregion

                DrugToDrugInteractionMsg = "";
                // The pairing set is the active drugs plus the drugs in the patient's drug-allergy
                // list. fn_ParseDelimitedStrings splits that comma list, so a list of only "0"
                // adds nothing unless a drug has record id 0.
                Dt = DB.GetData("select Lexi_Drug_ID,drug_name,recordid  from rx_drug where recordid in (select distinct drugid  from rx_process where isnull(status,0)=1 and patientid =" + PatientID + "  union select distinct value from dbo.fn_ParseDelimitedStrings('" + sDrugAllergytId + "',',')  )");
                // Holds "a:b" and "b:a" keys so that each unordered pair of drugs is sent to
                // GetDrugInteraction only once; three drugs 1, 2, 3 give 3 calls instead of 6.
                List<string> AddedDrugs = new List<string>();
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        foreach (DataRow dr1 in Dt.Rows)
                        {
                            if (dr["recordid"].ToString() == dr1["recordid"].ToString()) continue;  //Avoid the same drug entry
                            // Only the outer drug must have a Lexi id. A pair whose outer drug
                            // lacks one is still checked later, when the loops reach it the other
                            // way round.
                            if (dr["Lexi_Drug_ID"].ToString().Trim() == "") continue;   //Ignore Non Lexi Drugs
                            if (AddedDrugs.Contains(dr["recordid"].ToString() + ":" + dr1["recordid"].ToString())) continue;
                            if (AddedDrugs.Contains(dr1["recordid"].ToString() + ":" + dr["recordid"].ToString())) continue;

                            Dt1 = DB.GetData("GetDrugInteraction", "@Lexi_Drug_ID_1", dr1["Lexi_Drug_ID"].ToString(), "@Lexi_Drug_ID_2", dr["Lexi_Drug_ID"].ToString());
                            foreach (DataRow dr2 in Dt1.Rows)
                            {
                                // Each interaction row adds the two drug names, the severity and
                                // the description; "MONITOR:" labels are removed from the
                                // description before it is added.
                                DrugToDrugInteractionMsg = DrugToDrugInteractionMsg + "Drug Name   : '" + dr["drug_name"].ToString() + "' interacts with '" + dr1["drug_name"].ToString() +
                                    "'                     Severity    : " + dr2["SEVERITY_DESCRIPTION"].ToString() + "\r\n\r\nInteraction Desc :" + ClsGeneral.InsertNewLine(150, dr2["INTERACTION_DESCRIPTION"].ToString().Replace("MANAGEMENT:", "MANAGEMENT:").Replace("MONITOR:", ""), " ", true) + "\r\n\r\n\r\n\r\n";

                            }
                            // Both key orders are recorded even when the procedure returns no
                            // rows, so a pair with no interaction is not queried again.
                            AddedDrugs.Add(dr["recordid"].ToString() + ":" + dr1["recordid"].ToString());
                            AddedDrugs.Add(dr1["recordid"].ToString() + ":" + dr["recordid"].ToString());
                        }
                    }
                }
                if (DrugToDrugInteractionMsg.Trim() != "") DrugToDrugInteractionMsg = "DRUG TO DRUG INTERACTTIONS : \r\n_________________________________________________________________________\r\n" + DrugToDrugInteractionMsg;

                #region Duplicate Therapy Interactions

                DuplicateTherapyErrMsg = "";

                DataTable Dt2 = null;
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        // A class is flagged when at least two of the listed Lexi drug ids belong
                        // to it. The list is all active drug ids plus the current row's id, which
                        // brings the allergy-list drugs into the check.
                        Dt1 = DB.GetData("select dtclass_ID from dbo.Lexi_DUP_THERAPY_CLASS_GENDRUG where drug_id in ( " + (GenDrugID == "" ? "" : GenDrugID + ",") + "'" + dr["Lexi_Drug_ID"].ToString().Replace("'", "''") + "') group by dtclass_ID having count(dtclass_ID) > 1");
                        if (Dt1.Rows.Count > 0)
                        {
                            // Only the first flagged class is named; if its name lookup returns
                            // nothing, the line shows just the drug name.
                            Dt2 = DB.GetData("select CLASS_NAME from Lexi_DUP_THERAPY_CLASS where dtclass_ID =" + Dt1.Rows[0]["dtclass_ID"].ToString());
                            if (Dt2.Rows.Count > 0)
                                DuplicateTherapyErrMsg = DuplicateTherapyErrMsg + "Drug Name  : " + dr["drug_name"].ToString() + "                  Duplicate Class  : " + Dt2.Rows[0]["CLASS_NAME"].ToString()+ "\r\n\r\n";
                            else DuplicateTherapyErrMsg = DuplicateTherapyErrMsg + "Drug Name : " + dr["drug_name"].ToString() + "\r\n\r\n";
                        }

                    }

                }
                if (DuplicateTherapyErrMsg.Trim() != "") DuplicateTherapyErrMsg = "DUPLICATE THERAPY INTERACTTIONS : \r\n_________________________________________________________________________\r\n" + DuplicateTherapyErrMsg;
                #endregion
                // The report sections are joined in this order: duplicate therapy, allergy
                // classes, drug-to-drug. Each is followed by blank lines and empty sections are
                // skipped.
                string strERRMSG = "";
                if (DuplicateTherapyErrMsg.Trim() != "")
                {
                    strERRMSG = strERRMSG + DuplicateTherapyErrMsg + "\r\n\r\n\r\n\r\n";
                }

                if (AlergyMessage.Trim() != "")
                {
                    strERRMSG = strERRMSG + AlergyMessage + "\r\n\r\n\r\n\r\n";
                }
                if (DrugToDrugInteractionMsg.Trim() != "")
                {
                    strERRMSG = strERRMSG + DrugToDrugInteractionMsg + "\r\n\r\n\r\n\r\n";
                }
                #region DRUG ALLERGY RERLATED
                // NumericIdList always returns at least "0", so this block runs on every search.
                if (sDrugAllergytId != "")
                {
                    DrugAlergyMsgblock = "";
                    Dt1 = DB.GetData("select drug_name from rx_drug where recordid in (" + sDrugAllergytId + ")");
                    if (Dt1.Rows.Count > 0)
                    {
                        foreach (DataRow dr in Dt1.Rows)
                        {
                            if (dr["drug_name"].ToString() != "")
                            {
                                DrugAlergyMsgblock = DrugAlergyMsgblock + dr["drug_name"].ToString();
                                // The whole block is re-wrapped after each name, so names A then B
                                // give "\r\n\r\nA\r\n___\r\nB\r\n___\r\n": each earlier name moves
                                // down a level and every name ends with a dashed rule.
                                DrugAlergyMsgblock = "\r\n" + DrugAlergyMsgblock + "\r\n_________________________________________________________________________\r\n".ToUpper().TrimStart(',').ToString();
                                
                            }
                        }
                        if (DrugAlergyMsgblock != "")
                        {
                            strERRMSG = strERRMSG + " \r\n Allergic to  '" + DrugAlergyMsgblock + "'\r\n".ToUpper();
                        }
                    }
                }
                #endregion
                if (strERRMSG != "")
                {
                    // Convert style 101 formats the birth date as mm/dd/yyyy. The header is only
                    // written when at least one section has text, so a patient with nothing to
                    // report leaves the box empty.
                    DataTable dt2 = DB.GetData("select pname,convert(varchar(20),dob,101) dob from rx_patient where recordid=" + PatientID);

                        txtEduMsgBox.Text = "PATIENT : '" + ClsGeneral.GetDataField(dt2, "pname", 0) + "'    DOB:'" + ClsGeneral.GetDataField(dt2, "dob", 0) + "'\r\n\r\n\r\n" + strERRMSG.Trim();
                }


                return true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "DrugInteractions", ex.Message, ex);
                return false;
            }
        }

        /// <summary>
        /// Keeps only the comma-separated parts that parse as long, and writes them back in
        /// invariant form. For example "5, 09 ,x" becomes "5,9", and an input with no valid parts
        /// returns "0".
        /// </summary>
        private static string NumericIdList(string ids)
        {
            List<string> parts = new List<string>();
            foreach (string part in ids.Split(','))
            {
                long id;
                if (long.TryParse(part.Trim(), out id)) parts.Add(id.ToString(CultureInfo.InvariantCulture));
            }
            return parts.Count > 0 ? string.Join(",", parts) : "0";
        }

        /// <summary>
        /// Builds the same patient header and allergy-class and drug-to-drug sections as
        /// DrugInteractions. Its duplicate-therapy section stays empty, and the same-drug lookup is
        /// made once inside the drug-allergy block rather than once per drug.
        /// </summary>
        private bool DrugInteractions_old()
        {
            try
            {
                string PatientID = txtPatientName.GetID;
                if (PatientID.Trim() == "") return true;
                long patientNumber;
                if (!long.TryParse(PatientID.Trim(), out patientNumber)) return true;
                PatientID = patientNumber.ToString(CultureInfo.InvariantCulture);
                DataTable Dt1, Dt;
                Dt = DB.GetData("SELECT  STUFF(( SELECT ',' + replace(alergyid,',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + PatientID + " and ltrim(rtrim(alergyid))!='' FOR XML PATH('')), 1, 1, '') AS Alergyid,STUFF(( SELECT ',' + replace(alergyid,',','') FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + PatientID + " and ltrim(rtrim(alergyid))!='' FOR XML PATH('')), 1, 1, '') AS DrugAlergyid");
                string sAllergytId = ClsGeneral.GetDataField(Dt, "Alergyid", 0);
                string sDrugAllergytId = ClsGeneral.GetDataField(Dt, "DrugAlergyid", 0);
                if (sDrugAllergytId.Trim() == "") sDrugAllergytId = "0";
                if (sAllergytId.Trim() == "") sAllergytId = "0";
                sDrugAllergytId = NumericIdList(sDrugAllergytId);
                sAllergytId = NumericIdList(sAllergytId);
                string GenDrugID = "";
                Dt = DB.GetData("select * from rx_drug where recordid in (select distinct drugid  from rx_process where isnull(status,0)=1 and patientid =" + PatientID + ")");
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        if (dr["Lexi_Drug_ID"].ToString() != "")
                        {
                            if (GenDrugID == "")
                            {
                                GenDrugID = "'" + dr["Lexi_Drug_ID"].ToString().Replace("'", "''") + "'";
                            }
                            else
                            {
                                GenDrugID = GenDrugID + ",'" + dr["Lexi_Drug_ID"].ToString().Replace("'", "''") + "'";
                            }
                        }
                    }
                }
                string AlergyMessage = "";

                DataTable Dt2 = null;
                #region "get drug class allergy and(message) "

                if (GenDrugID != "")
                {
                    Dt2 = DB.GetData("select Ag.Drug_Id,A.* from Lexi_ALLERGY_CLASS A inner join Lexi_ALLERGY_CLASS_GENDRUG AG on A.ALLERGY_CLASS_ID = AG.ALLERGY_CLASS_ID where AG.drug_id in (" + GenDrugID + ") and AG.ALLERGY_CLASS_ID in (" + sAllergytId + ")");
                }
                else
                {
                    Dt2 = DB.GetData("select Ag.Drug_Id,A.* from Lexi_ALLERGY_CLASS A inner join Lexi_ALLERGY_CLASS_GENDRUG AG on A.ALLERGY_CLASS_ID = AG.ALLERGY_CLASS_ID where AG.ALLERGY_CLASS_ID in (" + sAllergytId + ")");
                }
                AlergyMessage = "";
                foreach (DataRow dr in Dt2.Rows)
                {
                    AlergyMessage = AlergyMessage + " " +
                        "\r\nThis patient is allergic to " + dr["PLURAL_NAME"].ToString() + ".  is a(n) " + dr["DISPLAY_NAME"].ToString() + ".\r\n" +
                      "\nSeverity: Major                          Reaction: Rash\r\n\r\n";


                }
                if (AlergyMessage.Trim() != "") AlergyMessage = " \r\nALLERGY INTERACTTIONS : \r\n_________________________________________________________________________\r\n\r\n" + AlergyMessage;

                #endregion

                string DrugToDrugInteractionMsg = "";
                Dt = DB.GetData("select Lexi_Drug_ID,drug_name,recordid  from rx_drug where recordid in (select distinct drugid  from rx_process where isnull(status,0)=1 and patientid =" + PatientID + "  union select distinct value from dbo.fn_ParseDelimitedStrings('" + sDrugAllergytId + "',',')  )");
                List<string> AddedDrugs = new List<string>();
                if (Dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in Dt.Rows)
                    {
                        foreach (DataRow dr1 in Dt.Rows)
                        {
                            if (dr["recordid"].ToString() == dr1["recordid"].ToString()) continue;  //Avoid the same drug entry
                            if (dr["Lexi_Drug_ID"].ToString().Trim() == "") continue;   //Ignore Non Lexi Drugs
                            if (AddedDrugs.Contains(dr["recordid"].ToString() + ":" + dr1["recordid"].ToString())) continue;
                            if (AddedDrugs.Contains(dr1["recordid"].ToString() + ":" + dr["recordid"].ToString())) continue;

                            Dt1 = DB.GetData("GetDrugInteraction", "@Lexi_Drug_ID_1", dr1["Lexi_Drug_ID"].ToString(), "@Lexi_Drug_ID_2", dr["Lexi_Drug_ID"].ToString());
                            foreach (DataRow dr2 in Dt1.Rows)
                            {
                                DrugToDrugInteractionMsg = DrugToDrugInteractionMsg + "Drug Name   : '" + dr["drug_name"].ToString() + "' interacts with '" + dr1["drug_name"].ToString() +
                                    "'                     Severity    : " + dr2["SEVERITY_DESCRIPTION"].ToString() + "\r\n\r\nInteraction Desc :" + ClsGeneral.InsertNewLine(150, dr2["INTERACTION_DESCRIPTION"].ToString().Replace("MANAGEMENT:", "MANAGEMENT:").Replace("MONITOR:", ""), " ", true) + "\r\n\r\n\r\n\r\n";

                            }
                            AddedDrugs.Add(dr["recordid"].ToString() + ":" + dr1["recordid"].ToString());
                            AddedDrugs.Add(dr1["recordid"].ToString() + ":" + dr["recordid"].ToString());
                        }
                    }
                }
                if (DrugToDrugInteractionMsg.Trim() != "") DrugToDrugInteractionMsg = "DRUG TO DRUG INTERACTTIONS : \r\n_________________________________________________________________________\r\n" + DrugToDrugInteractionMsg;

                #region Duplicate Therapy Interactions

                string DuplicateTherapyErrMsg = "";

                #endregion
                string strERRMSG = "";
                if (DuplicateTherapyErrMsg.Trim() != "")
                {
                    strERRMSG = strERRMSG + DuplicateTherapyErrMsg + "\r\n\r\n\r\n\r\n";
                }

                if (AlergyMessage.Trim() != "")
                {
                    // Because DuplicateTherapyErrMsg is always empty in this method, strERRMSG is
                    // still empty here, so assigning instead of appending gives the same text.
                    strERRMSG = AlergyMessage + "\r\n\r\n\r\n\r\n";
                }
                if (DrugToDrugInteractionMsg.Trim() != "")
                {
                    strERRMSG = strERRMSG + DrugToDrugInteractionMsg + "\r\n\r\n\r\n\r\n";
                }
                #region DRUG ALLERGY RERLATED
                if (sDrugAllergytId != "")
                {
                    string DrugAlergyMsgblock = "";
                    Dt1 = DB.GetData("select drug_name from rx_drug where recordid in (" + sDrugAllergytId + ")");
                    if (Dt1.Rows.Count >= 0)
                    {
                        foreach (DataRow dr in Dt1.Rows)
                        {
                            if (dr["drug_name"].ToString() != "")
                            {
                                DrugAlergyMsgblock = DrugAlergyMsgblock + dr["drug_name"].ToString();
                                DrugAlergyMsgblock = "\r\n" + DrugAlergyMsgblock + "\r\n_________________________________________________________________________\r\n".ToUpper().TrimStart(',').ToString();
                            }
                        }
                        // The lookup here is called with the joined Lexi id text and the patient
                        // id; the returned names are added to the drug-allergy block.
                        Dt2 = DB.GetData("GetDrugInteraction_SameDrug  " + GenDrugID + " , " + PatientID);
                        string strAlerMsgblock1 = "";
                        foreach (DataRow droww in Dt2.Rows)
                        {
                            strAlerMsgblock1 = strAlerMsgblock1 + "'" + droww["Drug_name"].ToString()+"',";
                        }
                        if (strAlerMsgblock1 != "")
                        {
                            strAlerMsgblock1 = strAlerMsgblock1.Substring(0, strAlerMsgblock1.Length - 1);
                            DrugAlergyMsgblock = DrugAlergyMsgblock + "\r\n Allergic to  ' with '" + strAlerMsgblock1 + "'" + "'\r\n\r\n\r\n\r\n_________________________________________________________________________\r\n".ToUpper();
                        }
                        if (DrugAlergyMsgblock != "")
                        {
                            strERRMSG = strERRMSG + " \r\n Allergic to  '" + DrugAlergyMsgblock + "'\r\n".ToUpper();
                        }
                    }
                }
                #endregion
                if (strERRMSG != "")
                {
                    DataTable dt2 = DB.GetData("select pname,convert(varchar(20),dob,101) dob from rx_patient where recordid=" + PatientID);

                    txtEduMsgBox.Text = "PATIENT : '" + ClsGeneral.GetDataField(dt2, "pname", 0) + "'    DOB:'" + ClsGeneral.GetDataField(dt2, "dob", 0) + "'\r\n\r\n\r\n" + strERRMSG.Trim();
                }


                return true;

            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("ProcessRx", "DrugInteractions", ex.Message, ex);
                return false;
            }
        }

        private void DgVisible()
        {
            try
            {
            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "DgVisible", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        /// <summary>
        /// Closes the form without checking whether a report is showing.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RetailPriceChangeReport_Load(object sender, EventArgs e)
        {
            try
            {

                // Enter in the search box's inner text box moves focus to the Search button; see
                // txtDrugName_KeyPress.
                this.txtPatientName.TextBox1.KeyPress += new KeyPressEventHandler(txtDrugName_KeyPress);

                // Sets the search box width at load, replacing the 266 set in the designer.
                txtPatientName.Width = 233;
                txtPatientName.Focus();
                txtPatientName.Select();

            }
            catch (Exception ex)
            {
                Errorlog.WriteError("RetailPriceChangeReport", "ProcessRx_Load", ex.Message, ex);
                Validation.v.MsgBox(ex.Message);
            }
        }

        private void txtDrugName_Leave(object sender, EventArgs e)
        {
            try
            {
                // Clearing Tag when the text is blank makes the numeric check in btnSearchRx_Click
                // reject a patient whose name was erased after it was chosen.
                if (this.txtPatientName.TextBox1.Text.Trim() == "")
                {
                    this.txtPatientName.Tag = "";
                }
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RetailPriceChangeReport", "txtDrugName_Leave", ex.Message, ex);
            }


        }


        private void FormSetting()
        {
            ClsGeneral.MDIFormSetting(this);
            // Set at run time, replacing the empty CtrlType given in the designer.
            txtPatientName.CtrlType = "Patient";
            toolTip1.ToolTipTitle = GlobalData.GlobalVariables.PharmacyName;
            txtPatientName.Focus();
            txtPatientName.Select();
        }

        private void printDocument1_PrintPage_1(object sender, PrintPageEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                Validation.v.MsgBox(ex.Message);
                Errorlog.WriteError("RetailPriceChangeReport", "printDocument1_PrintPage", ex.Message, ex);
            }
        }

        private void obj_KeyDown_Enter(object sender, EventArgs e)
        {
            // Looks up the sender by its Name through all nested controls and keeps the matches in
            // the Allctrls field; only the first match is highlighted.
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronCurrentControl(Allctrls[0]);
        }

        private void obj_KeyDown_Leave(object sender, EventArgs e)
        {
            Allctrls = this.Controls.Find(((System.Windows.Forms.Control)sender).Name, true);
            if (Allctrls.Length > 0) ClsGeneral.setctrlbackcoloronControl(Allctrls[0]);

        }

        /// <summary>
        /// Shared by all three buttons. Keyboard focus reuses the mouse-hover handlers so a focused
        /// button and a hovered button look the same.
        /// </summary>
        private void btnSearchRx_Enter(object sender, EventArgs e)
        {
            btnSearchRx_MouseEnter(sender, e);
        }

        private void btnSearchRx_Leave(object sender, EventArgs e)
        {
            btnSearchRx_MouseLeave(sender, e);
        }

        private void btnSearchRx_MouseEnter(object sender, EventArgs e)
        {
            ClsGeneral.MouseHoverSelect((Button)sender);

        }

        private void btnSearchRx_MouseLeave(object sender, EventArgs e)
        {
            // Resets the button's look from its current Enabled value when the mouse or focus
            // leaves.
            ClsGeneral.EnabledButton(new Button[] { (Button)sender }, ((Button)sender).Enabled);
        }

        private void txtDrugName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // '\r' is the Enter key.
            if (e.KeyChar == '\r')
            {
                btnSearchRx.Focus();
                btnSearchRx.Select();
            }
        }

        private void RetailPriceChangeReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// Returns ", CODE - " for a numeric id found in rx_master (for example id 5 with code NY
        /// gives ", NY - "), and " - " when the id is not numeric, has no row, or the query throws.
        /// </summary>
        private string getState(string state)
        {
            if (!ClsGeneral.IsNumeric(state)) return " - ";
            try
            {
                DataTable dt = DB.GetData("Select Code from rx_master where recordid = '" + state + "'");
                if (dt.Rows.Count > 0)
                {
                    return ", " + dt.Rows[0]["code"].ToString() + " - ";
                }
                else
                    return " - ";
            }
            catch
            {
                return " - ";
            }
        }

        #region "Print Logic"
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // An empty box means no search has run or nothing was found, so printing is refused
            // and focus goes back to Search.
            if (txtEduMsgBox.Text.Trim() == "")
            {
                Validation.v.MsgBox("Invalid Interaction Message..!!");
                btnSearchRx.Focus();
                return;
            }
            PrintDocument pd = new PrintDocument();


            PrintDialog pdi = new PrintDialog();


            // A new PrintDocument is built for each click, so PrintReport is attached to it only
            // once per job.
            pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(PrintReport);

            try
            {

                // Resetting the line index makes each job start at the first line of the box.
                // Print() sends the job to the default printer, and any failure is only logged.
                LinesPrinted = 0;
                pd.Print();

            }
            catch (Exception ex)
            {
                GARLADOR.BLL.Errorlog.WriteError("PrintMAR", "printMARString", ex.Message, ex);

            }
        }


        /// <summary>
        /// Ceiling division with a floor of one page: 250 records at 100 per page gives (249 / 100)
        /// + 1 = 3, and 0 records gives 1.
        /// </summary>
        public int countPages(int totalRecords, int recordsPerPage)
        {
            if (totalRecords == 0)
            {
                return 1;
            }
            else
                return ((totalRecords - 1) / (recordsPerPage)) + 1;
        }
        /// <summary>
        /// Runs once per printed page. It draws the pharmacy header, then draws lines of
        /// txtEduMsgBox from LinesPrinted onward until the page is full or the last line is
        /// reached.
        /// </summary>
        private void PrintReport(object o, PrintPageEventArgs e)
        {
            // The replaces cut runs of spaces down to at most one: 7 spaces lose 4, then 2,
            // leaving 1.
            string printString = txtEduMsgBox.Text.Trim().Replace("    ", "").Replace("  ", "").Replace("     ", "").Replace("            ", "");
            int i = 0;
            DataTable dt = DB.GetData("select * from rx_mtslabeldesign");

        
            float latestYpos = 0;
            float pageHeight = 0;

            int pCount = countPages(i, 100);
            StringFormat drawFormat = new StringFormat();
            drawFormat.LineAlignment = StringAlignment.Center;
            drawFormat.Alignment = StringAlignment.Center;
            string fontName = "Arial";
            pageHeight = 0;
            latestYpos = 0;
            // Although named pageHeight, 400 is used as the header's x position; with centre
            // alignment the header is centred on x = 400, y = 25, and it is drawn again on every
            // page.
            pageHeight = (float)Convert.ToDecimal(400);
            latestYpos = (float)Convert.ToDecimal(25);
            Font printFont = new Font("Arial", 7);
            // Newlines and runs of spaces in the address are collapsed so it fits on the header's
            // second line.
            string strprnhdr = GlobalData.GlobalVariables.PharmacyName + "  -  Ph# " + GlobalData.GlobalVariables.PharmacyPhone + "\r\n" + GlobalData.GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
            e.Graphics.DrawString(strprnhdr, new Font(fontName, (float)Convert.ToDecimal(7), FontStyle.Bold), new SolidBrush(Color.Black), pageHeight, latestYpos, drawFormat);

            // Reuses the variable; the page loop below does not read it.
            pageHeight = 10;
            if (txtEduMsgBox.Lines.Length >=0)
            {
                float yPos = 0,linesPerPage1=0;
                 float leftMargin = e.MarginBounds.Left;
                float topMargin = e.MarginBounds.Top;
           
                string line = null;

                // The page holds as many lines as fit in the margin height; for example a 900-unit
                // margin and an 11-unit line height allow about 81 lines.
                linesPerPage1 = e.MarginBounds.Height / printFont.GetHeight(e.Graphics);
           
                // LinesPrinted advances in the loop header and i advances in the body, so each
                // pass draws one line one line-height below the previous line, starting at the top
                // margin.
                for (i = 0; i < linesPerPage1 && ((line = txtEduMsgBox.Lines[LinesPrinted].ToString()) != null); LinesPrinted++)
               {
                   yPos = topMargin + i * printFont.GetHeight(e.Graphics);
                   e.Graphics.DrawString(line, printFont, Brushes.Black, leftMargin, yPos, new StringFormat());

                   i++;
                   // On the last line of the box, line is set to null and the loop exits, which
                   // ends the job. The decrement cancels the increment that break skips; it does
                   // not change what is printed.
                   if (txtEduMsgBox.Lines.Length - 1 == LinesPrinted)
                   { 
                       LinesPrinted = LinesPrinted -1;
                       line = null;
                       break;
                   }
                }

                // A non-null line means the page filled before the text ran out, so another
                // PrintPage call follows and resumes at LinesPrinted.
                if (line != null)
                    e.HasMorePages = true;
                else
                    e.HasMorePages = false;
            }

        }
       
        #endregion
    }
}
