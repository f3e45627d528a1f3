/*
 * Draws the header text for printed medication administration record (MAR) pages and order sheet
 * pages. It also has two helpers that draw time labels right-to-left. Each header method reads one
 * patient row from the supplied DataTable, looks up nursing home, prescriber and allergy details
 * through DB.GetData, and passes each non-empty value to drawBlockStringDoc. Each value goes with
 * a setting key such as "PatientName" or "PageNo", plus dtHeaderSetting and SectionGap. The
 * methods share form fields: PagePatientID and PageCount track whose pages are printing,
 * DtPhysician and fields such as PatientReport hold the current patient's values, and currentpage
 * counts pages across patients for MAR prints. The order sheet method also builds a refill
 * authorization message and draws it through drawOrderSheetStringOnPrintDoc.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using TemplateParser;
using GARLADOR.BLL;


namespace GARLADOR
{
    public partial class PrintMAR : System.Windows.Forms.Form
    {
       /// <summary>
       /// Draws a time value in black at (X, Y) with a right-to-left string format. Nothing is
       /// drawn unless isVisible is "1", and isBold "1" selects bold over regular. Any exception,
       /// such as a null str failing at Contains or an unusable font, is swallowed, so the method
       /// then draws nothing and returns normally.
       /// </summary>
       public void drawTime(System.Drawing.Printing.PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
       {

           try
           {
               if (str == "") return;
               // Values carrying an " AM" or " PM" suffix are split at their spaces and drawn
               // piece by piece. Any other value is drawn whole in the else branch.
               if (str.Contains(" AM") || str.Contains(" PM"))
               {
                   // Every space becomes a split point, so "8:00 AM" gives two pieces, "8:00" and
                   // "AM". Two spaces in a row would produce an empty piece between them.
                   string[] strArr = str.Trim().Replace(" ", "|").Split('|');

                   // The loop runs from the last piece to the first, so the AM/PM marker is drawn
                   // before the time digits.
                   for (int i = (strArr.Length - 1); i >= 0; i--)
                   {
                       // With exactly two pieces, the time part at index 0 is moved 20 units left.
                       // For "8:00 AM", "AM" is drawn at X and "8:00" at X - 20. Because index 0
                       // is the last pass, the lowered X affects no other piece. With any other
                       // piece count, all pieces share the same X.
                       if (strArr.Length == 2 && i == 0) X = X - 20;
                       StringFormat sformat = new StringFormat();
                       sformat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

                       if (isBold == "1")
                       {
                           if (isVisible == "1")
                           {
                               e.Graphics.DrawString(strArr[i], new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, sformat);
                           }
                       }
                       else
                       {
                           if (isVisible == "1")
                           {
                               e.Graphics.DrawString(strArr[i], new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, sformat);
                           }
                       }
                   }
               }
               else
               {
                   // Text without an AM/PM marker is drawn in one call at the original X, with no
                   // shift.
                   StringFormat sformat = new StringFormat();
                   sformat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

                   if (isBold == "1")
                   {
                       if (isVisible == "1")
                       {
                           e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, sformat);
                       }
                   }
                   else
                   {
                       if (isVisible == "1")
                       {
                           e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, sformat);
                       }
                   }
               }
           }
           catch
           {
           }

       }

       /// <summary>
       /// Draws a short schedule marker such as a PRN flag. It follows the same visibility and bold
       /// rules as drawTime, and it swallows exceptions the same way. A lone p, r or n is centered
       /// 20 units left of X at the given size. Any other text is drawn right-to-left one point
       /// smaller.
       /// </summary>
       public void drawPRNTime(System.Drawing.Printing.PrintPageEventArgs e, string FontFamily, string str, float X, float Y, float font, string isBold, string isVisible)
       {

           try
           {
               if (str == "") return;
               // Hyphens are removed before the test below, so "-P-" becomes "P" and "P-R-N"
               // becomes "PRN". Only a value that reduces to one of the three letters takes the
               // centered branch.
               str = str.Replace("-", "").Trim();

               // The comparison ignores case, so "p" and "P" both match. The drawn text keeps its
               // case, because only the test value is lowered.
               if (str.Trim().ToLower() == "p" || str.Trim().ToLower() == "r" || str.Trim().ToLower() == "n")
               {
                   StringFormat sformat = new StringFormat();
                   sformat.FormatFlags = StringFormatFlags.DisplayFormatControl;
                   // With Center alignment and a point origin, the text is centered horizontally
                   // on the given X, here X - 20.
                   sformat.Alignment = StringAlignment.Center;

                   if (isBold == "1")
                   {
                       if (isVisible == "1")
                       {
                           e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Bold), new SolidBrush(Color.Black), X - 20, Y, sformat);
                       }
                   }
                   else
                   {
                       if (isVisible == "1")
                       {
                           e.Graphics.DrawString(str, new Font(FontFamily, font, FontStyle.Regular), new SolidBrush(Color.Black), X - 20, Y, sformat);
                       }
                   }
               }
               else
               {
                   // Non-single-letter text keeps the caller's X and uses the right-to-left flag,
                   // as drawTime does for plain values.
                   StringFormat sformat = new StringFormat();
                   sformat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

                   if (isBold == "1")
                   {
                       if (isVisible == "1")
                       {
                           // The size is font - 1. For a font of 1 or less this gives a size of
                           // zero or below, so the Font constructor throws. The catch below then
                           // suppresses the drawing.
                           e.Graphics.DrawString(str, new Font(FontFamily, font - 1, FontStyle.Bold), new SolidBrush(Color.Black), X, Y, sformat);
                       }
                   }
                   else
                   {
                       if (isVisible == "1")
                       {
                           e.Graphics.DrawString(str, new Font(FontFamily, font - 1, FontStyle.Regular), new SolidBrush(Color.Black), X, Y, sformat);
                       }
                   }
               }
           }
           catch
           {
           }

       }

       /// <summary>
       /// Draws every header field for the patient in dt.Rows[Row]. Steps run in order: update the
       /// per-patient page counter, query physician and nursing home data, copy row values into
       /// form fields, then draw each field that has text. The second argument of each
       /// drawBlockStringDoc call names the dtHeaderSetting entry that positions that field. The
       /// "Name" label and the page number are drawn without a text check.
       /// </summary>
       public void DrawHeaderString(PrintPageEventArgs e, decimal SectionGap, DataTable dt, int Row, DataTable dtHeaderSetting,bool IsMarPrint)
       {
           string PatientID = dt.Rows[Row]["PatientID"].ToString();
           // On the very first header PagePatientID is blank, so it adopts the current patient.
           // The comparison below then does not reset the counter on page one.
           if (PagePatientID.Trim() == String.Empty) PagePatientID = PatientID;

           PageCount++;

           string totalPages = dt.Rows[Row]["TotalPage"].ToString();
           // A blank TotalPage column is shown as one page, so the footer reads "Page n of 1".
           if (totalPages == "") totalPages = "1";

           // A row with no PatientID draws no header; any other PatientID must parse as a 64-bit
           // integer, or Convert.ToInt64 throws. PageCount is bumped before this test, so a new
           // patient's first header resets it to 1. For example, after three pages for one
           // patient it goes to 4, then back to 1 for the next patient.
           if (PatientID == "") return;
           if (Convert.ToInt64(PagePatientID.Trim()) != Convert.ToInt64(PatientID.Trim()))
           {
               PagePatientID = PatientID;
               PageCount = 1;
           }

           // Left joins keep the patient row even when no nursing home or prescriber is linked.
           // isnull turns missing names and phones into "", which the checks below compare
           // against. PatientID has already passed Convert.ToInt64 above, so the text joined into
           // the query parses as an integer. Only row 0 of DtPhysician is read afterwards.
           DtPhysician = DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone', " +
               " isnull(Pr2.PrescriberName,'') as 'AltPhysician',isnull(Pr1.PrescriberName,'') as 'Physician',"+
               " isnull(Pr1.Office_Phone,'') Phone, "+
               " isnull(Pr2.Office_Phone,'') as 'AltPhone' from rx_patient P " +
               " left join RX_NursingHome N on P.nursingid = N.recordid "+
               " left join RX_Prescriber Pr1 on P.AttendingPhysician = Pr1.recordid "+
               " left join RX_Prescriber Pr2 on P.AlternatePhysician = Pr2.recordid where P.recordid = " + PatientID);

           PatientReport = dt.Rows[Row]["PatientName"].ToString();
           DOBReport = dt.Rows[Row]["DOB"].ToString();
           GenderReport = dt.Rows[Row]["Gender"].ToString();


           // The nurse review fields are fixed runs of underscores. The printed header therefore
           // always shows blank lines after the "Nurse Review" and "Date" labels, drawn further
           // down.
           NurseReview = "_______________________";
           NurseReviewDate ="_________";
           PatientDaignosis = dt.Rows[Row]["Diagnosis"].ToString();
           PatientDiet = dt.Rows[Row]["Diet"].ToString();
           PatientRoom = dt.Rows[Row]["Room"].ToString();
           PatientBed = dt.Rows[Row]["Bed"].ToString();
           AdmissionDate = dt.Rows[Row]["PAdmissionDate"].ToString();
           MARDisclaimer = dt.Rows[Row]["MARDisclaimer"].ToString();

           // A non-blank admission date is reparsed with Convert.ToDateTime and printed as
           // MM/dd/yyyy. A value that cannot be parsed throws, and this method does not catch it.
           if (AdmissionDate.Trim() != "") AdmissionDate = Convert.ToDateTime(AdmissionDate).ToString("MM/dd/yyyy");

           // The nursing home line is drawn as "Name (phone)" and needs at least one DtPhysician
           // row with a non-empty name.
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["Nursing_HomeName"].ToString() != "" && DtPhysician.Rows[0]["Nursing_HomeName"].ToString() != null)
           {
               string FormattedPhone = DtPhysician.Rows[0]["LTCPhone"].ToString();
               // Hyphens are stripped before the numeric test. A numeric phone is reformatted
               // through double.Parse: "555-123-4567" and "5551234567" both print as
               // "555-123-4567". Extra leading digits stay in the first group, so "15551234567"
               // prints as "1555-123-4567".
               if (ClsGeneral.IsNumeric(FormattedPhone.Replace("-", "")))
               {
                   FormattedPhone = String.Format("{0:###-###-####}", double.Parse(FormattedPhone.Replace("-", "")));
               }
               
               drawBlockStringDoc(e, DtPhysician.Rows[0]["Nursing_HomeName"].ToString() + " (" + FormattedPhone + ")", "LtcName", SectionGap, dtHeaderSetting);
           }
           // The pharmacy line uses the global pharmacy name and phone, formatted the same way as
           // the nursing home phone.
           if (GlobalData.GlobalVariables.PharmacyName != "" && GlobalData.GlobalVariables.PharmacyName != null)
           {
               string FormattedPhone =GlobalData.GlobalVariables.PhPhone;
               if (ClsGeneral.IsNumeric(FormattedPhone.Replace("-", "")))
               {
                   FormattedPhone = String.Format("{0:###-###-####}", double.Parse(FormattedPhone.Replace("-", "")));
               }
               

               drawBlockStringDoc(e, GlobalData.GlobalVariables.PharmacyName + " (" + FormattedPhone + ")", "PharmacyName", SectionGap, dtHeaderSetting);
           }
           // The from and to dates are printed exactly as the date pickers show them, with no
           // reformatting.
           if (DtpToDate.Text.ToString() != "" && DtpToDate.Text.ToString() != null)
           {
               drawBlockStringDoc(e, DtpToDate.Text.ToString(), "ToDate", SectionGap, dtHeaderSetting);
           }
           if (DtpFromDate.Text.ToString() != "" && DtpFromDate.Text.ToString() != null)
           {
               drawBlockStringDoc(e, DtpFromDate.Text.ToString(), "FromDate", SectionGap, dtHeaderSetting);
           }
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["Physician"].ToString() != "" && DtPhysician.Rows[0]["Physician"].ToString() != null)
           {

               // Attending and alternate physician names get a "Dr. " prefix. Each is drawn only
               // when its own name is non-empty.
               drawBlockStringDoc(e, "Dr. " + DtPhysician.Rows[0]["Physician"].ToString(), "Physician", SectionGap, dtHeaderSetting);

           }
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["AltPhysician"].ToString() != "" && DtPhysician.Rows[0]["Physician"].ToString() != null)
           {
               drawBlockStringDoc(e, "Dr. " + DtPhysician.Rows[0]["AltPhysician"].ToString(), "AltPhysician", SectionGap, dtHeaderSetting);
           }
           // finalAlergy is a form field and is cleared for every header. Without this, a patient
           // whose ID fails the numeric test below would print the previous patient's allergies.
           finalAlergy = "";

       

           if (ClsGeneral.IsNumeric(dt.Rows[Row]["PatientID"].ToString()))
           {
               // The query has three subqueries, one each for alergytype 1, 2 and 3. Each strips
               // apostrophes and commas from the entries, joins them with leading commas via FOR
               // XML PATH(''), and uses STUFF to drop the first comma. For example, entries
               // "Peanut" and "Latex" give "Peanut,Latex", and a type with no rows yields NULL.
               DataTable dtAlergy = DB.GetData(@"SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + dt.Rows[Row]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' " +
                                                       "FOR XML PATH('')), 1, 1, '') AS Alergy " +
                                                       ",STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','')  FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + dt.Rows[Row]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' " +
                                                       "FOR XML PATH('')), 1, 1, '') AS DrugAlergy " +
                                                       ",STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','')  FROM Rx_PatientAlergyMaster where alergytype=3 and patientid=" + dt.Rows[Row]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' " +
                                                       "FOR XML PATH('')), 1, 1, '') AS AlergyText");

               string Alergyaaa = ClsGeneral.GetDataField(dtAlergy, "Alergy", 0);
               string DrugAlergyaaa = ClsGeneral.GetDataField(dtAlergy, "DrugAlergy", 0);
               string AlergyText = ClsGeneral.GetDataField(dtAlergy, "AlergyText", 0);
               
               
               finalAlergy = "";
               // The three lists are joined with commas in the order general, drug, free text. If
               // only the drug list has entries, the result starts with a comma, for example
               // ",Latex".
               if (Alergyaaa != "") finalAlergy += Alergyaaa;
               if (DrugAlergyaaa != "") finalAlergy += "," + DrugAlergyaaa;
               if (AlergyText != "") finalAlergy += "," + AlergyText;

               // The text is wrapped to AllergyBoxWidth, and only the first two lines are kept,
               // joined by "\r\n". Three wrapped lines therefore print as the first two.
               finalAlergy = ClsGeneral.InsertNewLine(Convert.ToInt32(AllergyBoxWidth), finalAlergy, " ", true);

               string[] arrAllergy = finalAlergy.Split(new string[] { "\r\n" }, StringSplitOptions.None);
               if (arrAllergy.Length >= 2)
               {
                   finalAlergy = arrAllergy[0] + "\r\n" + arrAllergy[1];
               }
               else if (arrAllergy.Length == 1)
               {
                   finalAlergy = arrAllergy[0];
               }
               else
               {
                   finalAlergy = "";
               }
           }
          

           if (finalAlergy != "")
           {
               // When the last comma is at index 1, the final character is dropped. For example,
               // "A," becomes "A".
               if (finalAlergy.LastIndexOf(',') == 1) finalAlergy = finalAlergy.Substring(0, finalAlergy.Length - 1);

               drawBlockStringDoc(e, finalAlergy, "Allergies", SectionGap, dtHeaderSetting);
           }

           // The office phones of the attending and alternate prescribers are formatted like the
           // pharmacy phone. Each is drawn under its own key, "Phone" or "AltPhone".
           string Phone = "";
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["Phone"].ToString() != "" && DtPhysician.Rows[0]["Phone"].ToString() != null)
           {
               Phone = DtPhysician.Rows[0]["Phone"].ToString();
               if (ClsGeneral.IsNumeric(Phone.Replace("-", "")))
               {
                   Phone = String.Format("{0:###-###-####}", double.Parse(Phone.Replace("-", "")));
               }

               drawBlockStringDoc(e, Phone, "Phone", SectionGap, dtHeaderSetting);
           }

           Phone = "";
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["AltPhone"].ToString() != "" && DtPhysician.Rows[0]["AltPhone"].ToString() != null)
           {
               Phone = DtPhysician.Rows[0]["AltPhone"].ToString();
               if (ClsGeneral.IsNumeric(Phone.Replace("-", "")))
               {
                   Phone = String.Format("{0:###-###-####}", double.Parse(Phone.Replace("-", "")));
               }

               drawBlockStringDoc(e, Phone, "AltPhone", SectionGap, dtHeaderSetting);
           }


           if ( PatientReport != "")
           {
               drawBlockStringDoc(e, PatientReport, "PatientName", SectionGap, dtHeaderSetting);
           }
           if (DOBReport != "")
           {
               drawBlockStringDoc(e, DOBReport, "DOB", SectionGap, dtHeaderSetting);
           }

           if (MARDisclaimer != "")
           {
               drawBlockStringDoc(e, MARDisclaimer, "MARDisclaimer", SectionGap, dtHeaderSetting);
           }

           // The labels "Nurse Review " and "Date " are prefixed here, so the settings only
           // position the combined text.
           if (NurseReview != "")
           {
               drawBlockStringDoc(e, "Nurse Review "+NurseReview, "NurseReview", SectionGap, dtHeaderSetting);
           }
           if (NurseReviewDate != "")
           {
               drawBlockStringDoc(e, "Date " + NurseReviewDate, "NurseReviewDate", SectionGap, dtHeaderSetting);
           }
           if (GenderReport != "")
           {
               // Gender, diagnosis, diet, room, bed and admission date are drawn in upper case.
               // Patient name, DOB and the disclaimer keep their stored case.
               drawBlockStringDoc(e, GenderReport.ToUpper(), "Gender", SectionGap, dtHeaderSetting);
           }

               // The diagnosis is wrapped at a fixed width of 100, then cut to its first two
               // lines, the same way the allergy text is cut.
               PatientDaignosis = ClsGeneral.InsertNewLine(100, PatientDaignosis, " ", true);
               
               string[] arrDiag = PatientDaignosis.Split(new string[] { "\r\n" }, StringSplitOptions.None);
               if (arrDiag.Length >= 2)
               {
                   PatientDaignosis = arrDiag[0] + "\r\n" + arrDiag[1];
               }
               else if (arrDiag.Length == 1)
               {
                   PatientDaignosis = arrDiag[0];
               }
               else
               {
                   PatientDaignosis = "";
               }


           if (PatientDaignosis != "")
           {
               drawBlockStringDoc(e, PatientDaignosis.ToUpper(), "Diagnosis", SectionGap, dtHeaderSetting);
           }

               // Diet gets the same wrap at 100 and the same two-line cut as the diagnosis.
               PatientDiet = ClsGeneral.InsertNewLine(100, PatientDiet, " ", true);

               string[] arrDiet = PatientDiet.Split(new string[] { "\r\n" }, StringSplitOptions.None);
               if (arrDiet.Length >= 2)
               {
                   PatientDiet = arrDiet[0] + "\r\n" + arrDiet[1];
               }
               else if (arrDiet.Length == 1)
               {
                   PatientDiet = arrDiet[0];
               }
               else
               {
                   PatientDiet = "";
               }

           if (PatientDiet != "")
           {
               drawBlockStringDoc(e, PatientDiet.ToUpper(), "Diet", SectionGap, dtHeaderSetting);
           }
           if (PatientRoom != "")
           {
               drawBlockStringDoc(e, PatientRoom.ToUpper(), "Room", SectionGap, dtHeaderSetting);
           }
           if (PatientBed != "")
           {
               drawBlockStringDoc(e, PatientBed.ToUpper(), "Bed", SectionGap, dtHeaderSetting);
           }
             
           // The literal "Name" label is drawn on every header, whether or not the patient name is
           // empty.
           drawBlockStringDoc(e, "Name", "Name", SectionGap, dtHeaderSetting);
           
           if (AdmissionDate != "")
           {
               drawBlockStringDoc(e, AdmissionDate.ToUpper(), "AdmissionDate", SectionGap, dtHeaderSetting);
           }
           if (PageCount != 0)
           {
               // For MAR prints the page number comes from currentpage, which is raised after each
               // header and never reset here, so it keeps counting across patients. For example,
               // if currentpage starts at 1 and the first patient fills two pages, the next
               // patient's first header reads "Page 3 of …".
               if (IsMarPrint)
               {
                   string pageNo = "Page " + currentpage + " of " + totalPages;
                   drawBlockStringDoc(e, pageNo, "PageNo", SectionGap, dtHeaderSetting);
                   currentpage++;
               }
               else
               {
                   // Other prints use the per-patient PageCount, which restarts at 1 when the
                   // patient changes. Both forms take the total from the row's TotalPage.
                   string pageNo = "Page " + PageCount + " of " + totalPages;
                   drawBlockStringDoc(e, pageNo, "PageNo", SectionGap, dtHeaderSetting);
               }
                      
           }
       }

       /// <summary>
       /// Draws an order sheet header. Its fields and order of steps match DrawHeaderString, with
       /// these differences: no disclaimer or nurse review lines, allergies wrapped at a fixed
       /// width of 50, and a page number always taken from the per-patient PageCount. It then
       /// appends a refill authorization message drawn under the "Order" setting.
       /// </summary>
       public void DrawOrderSheetHeaderString(PrintPageEventArgs e, decimal SectionGap, DataTable dt, int Row,  DataTable dtHeaderSetting)
       {
           string PatientID = dt.Rows[Row]["PatientID"].ToString();
           if (PagePatientID.Trim() == String.Empty) PagePatientID = PatientID;

           PageCount++;

           string totalPages = dt.Rows[Row]["TotalPage"].ToString();
           if (totalPages == "") totalPages = "1";

           // The patient-change rule is the same as in DrawHeaderString: an empty PatientID draws
           // nothing, and a different patient restarts PageCount at 1.
           if (PatientID == "") return;
           if (Convert.ToInt64(PagePatientID.Trim()) != Convert.ToInt64(PatientID.Trim()))
           {
               PagePatientID = PatientID;
               PageCount = 1;
           }

           // This query is identical to the one in DrawHeaderString and fills the shared
           // DtPhysician table.
           DtPhysician = DB.GetData("select isnull(N.recordid,'0') recordid ,isnull(N.Nursing_HomeName,'') Nursing_HomeName,N.Phone as 'LTCPhone', " +
               " isnull(Pr2.PrescriberName,'') as 'AltPhysician',isnull(Pr1.PrescriberName,'') as 'Physician', " +
               " isnull(Pr1.Office_Phone,'') Phone,  " +
               " isnull(Pr2.Office_Phone,'') as 'AltPhone' from rx_patient P " +
               " left join RX_NursingHome N on P.nursingid = N.recordid " +
               " left join RX_Prescriber Pr1 on P.AttendingPhysician = Pr1.recordid " +
               " left join RX_Prescriber Pr2 on P.AlternatePhysician = Pr2.recordid where P.recordid = " + PatientID);

           PatientReport = dt.Rows[Row]["PatientName"].ToString();
           DOBReport = dt.Rows[Row]["DOB"].ToString();
           GenderReport = dt.Rows[Row]["Gender"].ToString();
           PatientDaignosis = dt.Rows[Row]["Diagnosis"].ToString();
           PatientDiet = dt.Rows[Row]["Diet"].ToString();
           PatientRoom = dt.Rows[Row]["Room"].ToString();
           PatientBed = dt.Rows[Row]["Bed"].ToString();
           AdmissionDate = dt.Rows[Row]["PAdmissionDate"].ToString();

           if (AdmissionDate.Trim() != "") AdmissionDate = Convert.ToDateTime(AdmissionDate).ToString("MM/dd/yyyy");

           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["Nursing_HomeName"].ToString() != "" && DtPhysician.Rows[0]["Nursing_HomeName"].ToString() != null)
           {
               string FormattedPhone = DtPhysician.Rows[0]["LTCPhone"].ToString();
               if (ClsGeneral.IsNumeric(FormattedPhone.Replace("-", "")))
               {
                   FormattedPhone = String.Format("{0:###-###-####}", double.Parse(FormattedPhone.Replace("-", "")));
               }
               drawBlockStringDoc(e, DtPhysician.Rows[0]["Nursing_HomeName"].ToString() + " (" + FormattedPhone + ")", "LtcName", SectionGap, dtHeaderSetting);
           }
           if (GlobalData.GlobalVariables.PharmacyName != "" && GlobalData.GlobalVariables.PharmacyName != null)
           {
               string FormattedPhone = GlobalData.GlobalVariables.PhPhone;
               if (ClsGeneral.IsNumeric(FormattedPhone.Replace("-", "")))
               {
                   FormattedPhone = String.Format("{0:###-###-####}", double.Parse(FormattedPhone.Replace("-", "")));
               }
               drawBlockStringDoc(e, GlobalData.GlobalVariables.PharmacyName + " (" + FormattedPhone + ")", "PharmacyName", SectionGap, dtHeaderSetting);
           }
           if (DtpToDate.Text.ToString() != "" && DtpToDate.Text.ToString() != null)
           {
               drawBlockStringDoc(e, DtpToDate.Text.ToString(), "ToDate", SectionGap, dtHeaderSetting);
           }
           if (DtpFromDate.Text.ToString() != "" && DtpFromDate.Text.ToString() != null)
           {
               drawBlockStringDoc(e, DtpFromDate.Text.ToString(), "FromDate", SectionGap, dtHeaderSetting);
           }
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["Physician"].ToString() != "" && DtPhysician.Rows[0]["Physician"].ToString() != null)
           {

               drawBlockStringDoc(e, "Dr. " + DtPhysician.Rows[0]["Physician"].ToString(), "Physician", SectionGap, dtHeaderSetting);

           }
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["AltPhysician"].ToString() != "" && DtPhysician.Rows[0]["Physician"].ToString() != null)
           {
               drawBlockStringDoc(e, "Dr. " + DtPhysician.Rows[0]["AltPhysician"].ToString(), "AltPhysician", SectionGap, dtHeaderSetting);
           }
           // The allergy field is cleared so a patient with a non-numeric ID does not inherit the
           // previous patient's list.
           finalAlergy = "";



           if (ClsGeneral.IsNumeric(dt.Rows[Row]["PatientID"].ToString()))
           {
               DataTable dtAlergy = DB.GetData(@"SELECT  STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','') FROM Rx_PatientAlergyMaster where alergytype=1 and patientid=" + dt.Rows[Row]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' " +
                                                       "FOR XML PATH('')), 1, 1, '') AS Alergy " +
                                                       ",STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','')  FROM Rx_PatientAlergyMaster where alergytype=2 and patientid=" + dt.Rows[Row]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' " +
                                                       "FOR XML PATH('')), 1, 1, '') AS DrugAlergy " +
                                                       ",STUFF(( SELECT ',' + replace(replace(alergytext,'''',''),',','')  FROM Rx_PatientAlergyMaster where alergytype=3 and patientid=" + dt.Rows[Row]["PatientID"].ToString() + " and ltrim(rtrim(isnull(alergytext,'')))!='' " +
                                                       "FOR XML PATH('')), 1, 1, '') AS AlergyText");

               string Alergyaaa = ClsGeneral.GetDataField(dtAlergy, "Alergy", 0);
               string DrugAlergyaaa = ClsGeneral.GetDataField(dtAlergy, "DrugAlergy", 0);
               string AlergyText = ClsGeneral.GetDataField(dtAlergy, "AlergyText", 0);

               finalAlergy = "";
               if (Alergyaaa != "") finalAlergy += Alergyaaa;
               if (DrugAlergyaaa != "") finalAlergy += "," + DrugAlergyaaa;
               if (AlergyText != "") finalAlergy += "," + AlergyText;

               // Order sheets wrap allergies at a fixed width of 50 rather than at
               // AllergyBoxWidth. The result is then cut to two lines.
               finalAlergy = ClsGeneral.InsertNewLine(50, finalAlergy, " ", true);

               string[] arrAllergy = finalAlergy.Split(new string[] { "\r\n" }, StringSplitOptions.None);
               if (arrAllergy.Length >= 2)
               {
                   finalAlergy = arrAllergy[0] + "\r\n" + arrAllergy[1];
               }
               else if (arrAllergy.Length == 1)
               {
                   finalAlergy = arrAllergy[0];
               }
               else
               {
                   finalAlergy = "";
               }
           }
          

           if (finalAlergy != "")
           {
               if (finalAlergy.LastIndexOf(',') == 1) finalAlergy = finalAlergy.Substring(0, finalAlergy.Length - 1);

               drawBlockStringDoc(e, finalAlergy, "Allergies", SectionGap, dtHeaderSetting);
           }

           string Phone = "";
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["Phone"].ToString() != "" && DtPhysician.Rows[0]["Phone"].ToString() != null)
           {
               Phone = DtPhysician.Rows[0]["Phone"].ToString();
               if (ClsGeneral.IsNumeric(Phone.Replace("-", "")))
               {
                   Phone = String.Format("{0:###-###-####}", double.Parse(Phone.Replace("-", "")));
               }
               drawBlockStringDoc(e, Phone, "Phone", SectionGap, dtHeaderSetting);
           }

           Phone = "";
           if (DtPhysician != null && DtPhysician.Rows.Count > 0 && DtPhysician.Rows[0]["AltPhone"].ToString() != "" && DtPhysician.Rows[0]["AltPhone"].ToString() != null)
           {
               Phone = DtPhysician.Rows[0]["AltPhone"].ToString();
               if (ClsGeneral.IsNumeric(Phone.Replace("-", "")))
               {
                   Phone = String.Format("{0:###-###-####}", double.Parse(Phone.Replace("-", "")));
               }
               drawBlockStringDoc(e, Phone, "AltPhone", SectionGap, dtHeaderSetting);
           }


           if (PatientReport != "")
           {
               drawBlockStringDoc(e, PatientReport, "PatientName", SectionGap, dtHeaderSetting);
           }
           if (DOBReport != "")
           {
               drawBlockStringDoc(e, DOBReport, "DOB", SectionGap, dtHeaderSetting);
           }
           
           if (GenderReport != "")
           {
               drawBlockStringDoc(e, GenderReport.ToUpper(), "Gender", SectionGap, dtHeaderSetting);
           }

           // The diagnosis and diet are wrapped at 100 and cut to two lines, as on the MAR header.
           PatientDaignosis = ClsGeneral.InsertNewLine(100, PatientDaignosis, " ", true);

           string[] arrDiag = PatientDaignosis.Split(new string[] { "\r\n" }, StringSplitOptions.None);
           if (arrDiag.Length >= 2)
           {
               PatientDaignosis = arrDiag[0] + "\r\n" + arrDiag[1];
           }
           else if (arrDiag.Length == 1)
           {
               PatientDaignosis = arrDiag[0];
           }
           else
           {
               PatientDaignosis = "";
           }


           if (PatientDaignosis != "")
           {
               drawBlockStringDoc(e, PatientDaignosis.ToUpper(), "Diagnosis", SectionGap, dtHeaderSetting);
           }

           PatientDiet = ClsGeneral.InsertNewLine(100, PatientDiet, " ", true);

           string[] arrDiet = PatientDiet.Split(new string[] { "\r\n" }, StringSplitOptions.None);
           if (arrDiet.Length >= 2)
           {
               PatientDiet = arrDiet[0] + "\r\n" + arrDiet[1];
           }
           else if (arrDiet.Length == 1)
           {
               PatientDiet = arrDiet[0];
           }
           else
           {
               PatientDiet = "";
           }

           if (PatientDiet != "")
           {
               drawBlockStringDoc(e, PatientDiet.ToUpper(), "Diet", SectionGap, dtHeaderSetting);
           }
           if (PatientRoom != "")
           {
               drawBlockStringDoc(e, PatientRoom.ToUpper(), "Room", SectionGap, dtHeaderSetting);
           }
           if (PatientBed != "")
           {
               drawBlockStringDoc(e, PatientBed.ToUpper(), "Bed", SectionGap, dtHeaderSetting);
           }

           drawBlockStringDoc(e, "Name", "Name", SectionGap, dtHeaderSetting);

           if (AdmissionDate != "")
           {
               drawBlockStringDoc(e, AdmissionDate.ToUpper(), "AdmissionDate", SectionGap, dtHeaderSetting);
           }
           // The page number here is always the per-patient count, with no IsMarPrint choice.
           if (PageCount != 0)
           {
               string pageNo = "Page " + PageCount + " of " + totalPages;
               drawBlockStringDoc(e, pageNo, "PageNo", SectionGap, dtHeaderSetting);
           }

           // The wrap width for the order message is read from row 0 of dtHeaderSetting. A blank
           // or non-numeric OrderLineBreak falls back to 40. The value is parsed with
           // Convert.ToInt32 at each use below.
           string OrderLine = dtHeaderSetting.Rows[0]["OrderLineBreak"].ToString().Trim() == "" ? "40" : dtHeaderSetting.Rows[0]["OrderLineBreak"].ToString().Trim();
           if (!ClsGeneral.IsNumeric(OrderLine))
           {
               OrderLine = "40";
           }

           // The main message names the pharmacy and its fax number from global settings. It holds
           // one Environment.NewLine between the request text and the refill count text.
           string OrderSheetMessage = GlobalData.GlobalVariables.PharmacyName + " HAS BEEN ASKED TO REFILL MEDICATION FOR THIS PATIENT. To AUTHORIZE REFILLS SIGN THIS FORM & FAX BACK TO OUR PHARMACY AT " + GlobalData.GlobalVariables.PhFax + " . CHANGES CAN BE MADE ON THIS FORM."+Environment.NewLine+"BY SIGNING THIS FORM YOU ARE AUTHORIZING 11 REFILLS FOR PRESCRIPTIONS SHOWN OR INDICATE NUMBER OF REFILLS. CIRCLE ONE 1 2 3 4 OR ..........";

           // The main message is wrapped only when it exceeds 60 characters, and then at the
           // OrderLine width.
           if (OrderSheetMessage.Length > 60)
           {
               OrderSheetMessage = ClsGeneral.InsertNewLine(Convert.ToInt32(OrderLine), OrderSheetMessage, " ", true);
           }

           // The generic-substitution notice is wrapped separately and placed before the main
           // message, on its own line.
           OrderSheetMessage = ClsGeneral.InsertNewLine(Convert.ToInt32(OrderLine), "MAY SUBSTITUTE GENERIC MEDICATIONS UNLESS OTHERWISE INDICATED.", " ", true) + Environment.NewLine + OrderSheetMessage;

           // The 30-day supply notice is wrapped and appended after the main message.
           OrderSheetMessage = OrderSheetMessage + Environment.NewLine + ClsGeneral.InsertNewLine(Convert.ToInt32(OrderLine), "ROUTINE & PRN MEDS ARE AUTHORIZED IN QUANTITIES UP TO A 30 DAY SUPPLY UNLESS OTHERWISE NOTED.", " ", true);

           // The signature block is appended without wrapping. A blank line comes before it, and
           // each of the DATE, PHYSICIAN SIGNATURE, DEA, thanks, pharmacy name and pharmacy
           // address lines is separated by Environment.NewLine.
           OrderSheetMessage = OrderSheetMessage + Environment.NewLine + Environment.NewLine + "DATE:..............................."+ Environment.NewLine + "PHYSICIAN SIGNATURE:................................."+ Environment.NewLine+ "DEA# ..............................." + Environment.NewLine + "THANK YOU, " + GlobalData.GlobalVariables.RPHName + " (RPH)" + Environment.NewLine + GlobalData.GlobalVariables.PharmacyName + Environment.NewLine + GlobalData.GlobalVariables.PharmacyAddress;

           // The whole message is upper-cased and trimmed, then handed to
           // drawOrderSheetStringOnPrintDoc with the "Order" key.
           drawOrderSheetStringOnPrintDoc(e, OrderSheetMessage.ToUpper().Trim(), "Order", SectionGap, dtHeaderSetting);
          
       }
    }
}
