/*
 * Renders a pharmacy fax form onto a supplied Graphics surface in one of three fixed layouts: a
 * multi-prescription refill request table, a single-drug refill request, or a controlled-substance
 * authorization. Every layout keeps a running y coordinate that starts near the top and grows by a
 * fixed step after each printed row. Each DrawString or drawImageString call therefore lands below
 * the previous one, and the order of the calls is the order on the page. Text comes from dt, from
 * pharmacy values in GlobalVariables and from fixed wording. Each layout sits in its own try block
 * whose catch logs the exception, so a failure stops drawing partway and leaves whatever was
 * already drawn on the surface.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using GARLADOR.BLL;
using GlobalData;
using System.Data;
using System.Drawing.Printing;

namespace GARLADOR
{
    public partial class profile : System.Windows.Forms.Form
    {
        /// <summary>
        /// IsMultiRx is tested first and overrides IsControl; IsControl only chooses between the
        /// single regular layout and the controlled layout when IsMultiRx is false. dt must carry
        /// the column names of the chosen layout. The multi and regular layouts read names such as
        /// PrescriberName, PrAddress and PaName, while the controlled layout reads Prescriber,
        /// PresAddress and Patient, so a table shaped for one layout fails with a missing column in
        /// another. dtGeneric is read only by the controlled layout. The method returns nothing and
        /// reports failures only through the error log.
        /// </summary>
        public void DrawFaxString(Graphics objGraphics, DataTable dt, DataTable dtGeneric, bool IsControl, bool IsMultiRx)
        {
            if (IsMultiRx == true)
            {
                try
                {
                    // All positions are in the surface's own units, and the initial zeros are
                    // replaced just below. The x values double as column anchors for the table
                    // further down: Rx# at 20, drug text at 220, fill date at 850, quantity at
                    // 1050, refill boxes at 1200 and DAW at 1550.
                    float xLine = 0, xLeft = 0, xRight = 0, h = 0, hC = 0, dDate = 0, x1 = 0, xL = 0, lmR = 0, y = 0, ydown = 0, wR = 0, fSize = 9;
                    DataTable dtSetting = DB.GetData("select * from rx_master");
                    string str;

                    //dashed
                    string sLine = "_____________________________________________________________________________________________________________";

                    xLine = 10; //x for lines
                    xLeft = 10; //x for left
                    xRight = 850; //x for right side
                    h = 600; //x for middle
                    hC = 900; //x for header center
                    // y starts at 30 and only ever increases; every row below is placed relative
                    // to its current value.
                    y = 30; //y key
                    fSize = 11; //global fontsize
                    dDate = 20; //x date
                    wR = 220; //x for drug name/directions
                    x1 = 850; //x first col
                    xL = 1050; //x second col
                    lmR = 1200; //x third col
                    ydown = 1550; //x fourth col

                    // With both alignments set to Center, DrawString treats (hC, y) as the centre
                    // of the text rather than its top-left corner. The three header lines are
                    // therefore centred horizontally on x 900 whatever their length, and
                    // vertically on y.
                    StringFormat drawFormat = new StringFormat();
                    drawFormat.LineAlignment = StringAlignment.Center;
                    drawFormat.Alignment = StringAlignment.Center;

                    string strText = "";
                    string strText2 = "";

                    // Header trace: the pharmacy name is centred at y 50 (30 + 20), the address at
                    // 90, and the phone at 130.
                    y = y + 20;
                    strText = GlobalVariables.PharmacyName;
                    objGraphics.DrawString(strText, new Font("Arial", fSize + 2, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);

                    y = y + 40;
                    // Line breaks become spaces, then runs of five, four, three and two spaces are
                    // each replaced by one space, in that order. For example, an address stored as
                    // "1 Main St", a line break, then four spaces and "Town" first becomes "1 Main
                    // St" followed by five spaces and "Town". The first Replace then reduces those
                    // five spaces to a single space.
                    strText = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                    objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);

                    y = y + 20 + 20;
                    strText2 = GlobalVariables.PharmacyPhone;
                    objGraphics.DrawString(strText2, new Font("Arial", fSize - 1, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);

                    y = y + 20 + 20;
                    // The date part is fixed as MM/dd/yyyy, while the "t" specifier uses the short
                    // time pattern of the current culture, so the time text follows regional
                    // settings.
                    str = "Date & Time : " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("MM/dd/yyyy") + " " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("t");
                    // xRight + 200 = 1050 places the timestamp in the right half of the line at y
                    // 170.
                    drawImageString(objGraphics, str, xRight + 200, y, fSize, "0", "1");
                    y = y + 20 + 10;
                    drawImageString(objGraphics, sLine, xLine, y, fSize, "1", "1");
                    y = y + 20 + 20;

                    str = "Refill Authorization Requests";
                    drawImageString(objGraphics, str, xLeft, y, fSize, "1", "1");
                    y = y + 20 + 20;
                    // Only the first row supplies the prescriber and patient block. If dt has no
                    // rows, this index throws, and the catch logs it before any table is drawn.
                    str = "Dr. " + dt.Rows[0]["PrescriberName"].ToString();
                    drawImageString(objGraphics, str, xLeft, y, fSize, "1", "1");
                    // The prescriber values run at x 10 and the patient values at xRight 850 on
                    // the same y, so each pair of calls before a y step forms one printed line.
                    str = "Patient    : " + dt.Rows[0]["PaName"].ToString();
                    drawImageString(objGraphics, str, xRight, y, fSize, "1", "1");
                    y = y + 20 + 15;

                    str = dt.Rows[0]["PrAddress"].ToString();
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    str = dt.Rows[0]["PaAddress"].ToString();
                    drawImageString(objGraphics, str, xRight, y, fSize, "0", "1");
                    y = y + 20 + 15;

                    str = dt.Rows[0]["PrCity"].ToString();
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    str = dt.Rows[0]["PaCity"].ToString();
                    drawImageString(objGraphics, str, xRight, y, fSize, "0", "1");
                    y = y + 20 + 15;

                    str = "Phone : " + dt.Rows[0]["Office_Phone"].ToString();
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    str = "Fax    : " + dt.Rows[0]["Fax_Phone"].ToString();
                    // h - 200 = 400 places the fax number, and the NPI two lines below, in a
                    // middle column between the prescriber and patient details.
                    drawImageString(objGraphics, str, h - 200, y, fSize, "0", "1");
                    str = "Phone # : " + dt.Rows[0]["PaPhone"].ToString();
                    drawImageString(objGraphics, str, xRight, y, fSize, "0", "1");
                    y = y + 20 + 15;

                    str = "DEA # : " + dt.Rows[0]["PrDEA"].ToString();
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    str = "NPI  # : " + dt.Rows[0]["PrNPI"].ToString();
                    drawImageString(objGraphics, str, h - 200, y, fSize, "0", "1");
                    str = "DOB      : " + dt.Rows[0]["PaDOB"].ToString();
                    drawImageString(objGraphics, str, xRight, y, fSize, "0", "1");
                    str = "Gender      : " + dt.Rows[0]["PaGender"].ToString();
                    // xRight + 400 = 1250 puts gender on the same line as DOB, to its right.
                    drawImageString(objGraphics, str, xRight + 400, y, fSize, "0", "1");
                    y = y + 20 + 20;

                    //************paragraph 1*****************
                    str = "The patient/caregiver is requesting additional refills for the following medications.";
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    y = y + 20 + 15;
                    str = "Please indicate if there have been any changes or new drugs added to their regimen.";
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    y = y + 20 + 15;
                    // The return fax number comes from GlobalVariables.PhFax, not from dt.
                    str = "Please Fax This Form Back to the Pharmacy at " + GlobalVariables.PhFax;
                    drawImageString(objGraphics, str, xLeft, y, fSize, "0", "1");
                    y = y + 20 + 15;
                    drawImageString(objGraphics, sLine, xLine, y, fSize, "1", "1");
                    y = y + 20 + 15;

                    //************paragraph header 2******************
                    str = "Rx#";
                    // Column headings use the same x anchors as the detail values in the loop, so
                    // moving an anchor moves both the heading and its column together.
                    drawImageString(objGraphics, str, dDate, y, fSize, "1", "1");
                    str = "Drug Name/Directions";
                    drawImageString(objGraphics, str, wR, y, fSize, "1", "1");
                    str = "Fill Date";
                    drawImageString(objGraphics, str, x1, y, fSize, "1", "1");
                    str = "Quantity";
                    drawImageString(objGraphics, str, xL, y, fSize, "1", "1");
                    str = "Refills Authorized";
                    drawImageString(objGraphics, str, lmR, y, fSize, "1", "1");
                    str = "DAW*";
                    drawImageString(objGraphics, str, ydown, y, fSize, "1", "1");
                    y = y + 20 + 5;
                    drawImageString(objGraphics, sLine, xLine, y, fSize, "1", "1");

                    //************detail for paragraph 2********************
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row starts 40 below the previous rule. With a short drug name and a
                        // short sig, the row uses 40 here plus 40 at its end, so consecutive rules
                        // are 80 apart; each long field adds another 30.
                        y = y + 20 + 20;

                        str = dt.Rows[i]["RxPrintID"].ToString();
                        // Detail text is two points smaller than the headings (fSize - 2 = 9).
                        drawImageString(objGraphics, str, dDate, y, fSize - 2, "0", "1");
                        str = dt.Rows[i]["Drug_Name"].ToString();
                        // A name longer than 60 characters is cut to its first 120 and passed with
                        // width 60 to ClsGeneral.SplitFixedWidth. Anything past character 120 is
                        // never printed.
                        if (str.Length > 60)
                        {
                            string[] container1 = ClsGeneral.SplitFixedWidth(str.Substring(0, Math.Min(str.Length, 120)), true, 60);
                            str = "";
                            for (int jj = 0; jj < container1.Length; jj++)
                            {
                                // Empty pieces are skipped and each kept piece gets a trailing
                                // "\r\n", so the drawn string stacks the pieces and ends with a
                                // line break.
                                if (container1[jj] != "") str = str + container1[jj] + "\r\n";
                            }

                            drawImageString(objGraphics, str, wR, y, fSize - 2, "0", "1");
                            // After a wrapped name, y moves down 30 before the remaining columns
                            // are drawn. That row's fill date, quantity, boxes and sig therefore
                            // sit 30 lower than its Rx# and name; for a 90-character name, Rx# is
                            // at y and the fill date at y + 30.
                            y = y + 20 + 10;
                        }
                        else
                        {
                            drawImageString(objGraphics, str, wR, y, fSize - 2, "0", "1");
                        }

                        str = dt.Rows[i]["Fill_Date"].ToString();
                        drawImageString(objGraphics, str, x1, y, fSize - 2, "0", "1");
                        str = dt.Rows[i]["QtyFilled"].ToString();
                        drawImageString(objGraphics, str, xL, y, fSize - 2, "0", "1");
                        str = "Fill Rx : ";
                        drawImageString(objGraphics, str, lmR, y, fSize - 2, "0", "1");
                        // Rectangle needs integer coordinates, hence Convert.ToInt32 on the float
                        // positions. This box sits at x lmR + 105 = 1305 and spans y + 5 to y +
                        // 35, beside the "Once" label.
                        Rectangle rect = new Rectangle(Convert.ToInt32(lmR + 105), Convert.ToInt32(y + 5), 30, 30);
                        objGraphics.DrawRectangle(Pens.Black, rect);
                        str = "Once";
                        // Checkbox labels use fSize - 3 = 8 at lmR + 140 = 1340, just right of the
                        // boxes; "With___Refills" goes 35 lower, next to rect2.
                        drawImageString(objGraphics, str, lmR + 140, y, fSize - 3, "0", "1");
                        str = "With___Refills";
                        drawImageString(objGraphics, str, lmR + 140, y + 20 + 15, fSize - 3, "0", "1");
                        // The 50 by 50 box at ydown, x 1550, sits under the DAW* heading and is
                        // drawn empty.
                        Rectangle rect1 = new Rectangle(Convert.ToInt32(ydown), Convert.ToInt32(y), 50, 50);
                        objGraphics.DrawRectangle(Pens.Black, rect1);
                        Rectangle rect2 = new Rectangle(Convert.ToInt32(lmR + 105), Convert.ToInt32(y + 30), 30, 30);
                        objGraphics.DrawRectangle(Pens.Black, rect2);

                        // The directions are drawn under the drug name, at y + 35 in the same drug
                        // column, so one table row holds both the name and its directions.
                        str = dt.Rows[i]["ProSig"].ToString(); 
                        if (str.Length > 60)
                        {
                            // ClsGeneral.InsertNewLine gets width 60 and a space. Its "\r\n"
                            // breaks are turned into '|' so a single Split yields the lines; empty
                            // lines are dropped and the rest are rejoined with "\r\n". A sig that
                            // itself contains '|' is also broken at that character.
                            string stInsert = ClsGeneral.InsertNewLine(60, str, " ", true);
                            string[] container1 = stInsert.Replace("\r\n", "|").Split('|');
                            str = "";
                            for (int jj = 0; jj < container1.Length; jj++)
                            {
                                if (container1[jj] != "") str = str + container1[jj] + "\r\n";
                            }
                            drawImageString(objGraphics, str, wR, y + 35, fSize - 3, "1", "1");
                            // A long sig also pushes y down 30, which lowers this row's closing
                            // rule and the start of the next row.
                            y = y + 20 + 10;
                        }
                        else
                        {
                            drawImageString(objGraphics, str, wR, y + 35, fSize - 3, "1", "1");
                        }

                        // Bottom of the row; the rule drawn here closes it, and the next iteration
                        // starts 40 below.
                        y = y + 20 + 20;

                        drawImageString(objGraphics, sLine, xLine, y, fSize, "1", "1");

                    }
                    // The footer is placed relative to wherever the table ended, so more rows in
                    // dt push the footnote, signature lines and notice further down.
                    y = y + 20 + 20;
                    // The asterisk ties this line to the "DAW*" column heading.
                    str = "*THE PRESCRIPTIONS WILL BE FILLED GENERICALLY UNLESS PRESCRIBER WRITES 'DAW' IN THE BOX";
                    drawImageString(objGraphics, str, xLine, y, fSize, "0", "1");

                    y = y + 20 + 25;
                    // Substring(0, 60) and Substring(0, 30) cut shorter underscore runs for the
                    // signature and date lines. sLine must stay at least 60 characters long, or
                    // Substring throws and the rest of the form is not drawn.
                    drawImageString(objGraphics, sLine.Substring(0, 60), xLine, y, fSize, "1", "1");
                    drawImageString(objGraphics, sLine.Substring(0, 30), xRight + 200, y, fSize, "1", "1");
                    y = y + 20 + 15;
                    str = "Signature";
                    drawImageString(objGraphics, str, xLine, y, fSize, "1", "1");
                    str = "Date";
                    drawImageString(objGraphics, str, xRight + 200, y, fSize, "1", "1");
                    y = y + 20 + 10;
                    drawImageString(objGraphics, sLine, xLine, y, fSize, "1", "1");

                    y = y + 20 + 15;
                    str = "CONFIDENTIALITY NOTICE :";
                    drawImageString(objGraphics, str, xLine, y, fSize, "1", "1");

                    y = y + 20 + 20;
                    // The notice is pre-broken into four lines with "\r\n", uses
                    // GlobalVariables.PhPhone as the callback number, and is drawn one point
                    // smaller.
                    str = "This fax transmittal contains confidential information which is legally privileged and intended only for the Recipient. If you are not\r\nthe Recipient, you are hereby notified that any disclosure, copying, distribution or taking of action in reliance on the contents hereof,\r\nexcept direct delivery to the Recipient, is strictly prohibited and is at your own risk. If you have received this fax in error,\r\nplease call us immediately at " + GlobalVariables.PhPhone + " to arrange for return to us.";
                    drawImageString(objGraphics, str, xLine, y, fSize - 1, "0", "1");
                }
                catch (Exception ex)
                {
                    // All three layouts log under "ProcessRx"; the second argument tells them
                    // apart, and the exception goes no further than the log.
                    Errorlog.WriteError("ProcessRx", "DrawFaxString_MultiRx", ex.Message, ex);
                }
            }
            else
            {
                // Single-prescription layouts: IsControl false draws the regular refill request,
                // and true draws the controlled-substance form.
                if (IsControl == false)
                {
                    try
                    {
                        // In this layout x1 is the left edge of the rules, x2 = 70 indents the
                        // label text, xL = 1000 is the right column, and h = 900 is the centre for
                        // centred lines.
                        float x1 = 0, x2 = 0, xL = 0, h = 0, y = 0, fSize = 9;
                        DataTable dtSetting = DB.GetData("select * from rx_master");

                        //dashed
                        string sLine = "_____________________________________________________________________________________________________________________";

                        x1 = 10; //x for left
                        x2 = 70; //x for left
                        xL = 1000; //x for right
                        h = 900; //x for header
                        y = 20; //y key
                        fSize = 10; //font size

                        string strText = "";
                        string strText2 = "";

                        // This layout prints the timestamp first, at y 50 above a rule, and the
                        // pharmacy header after it, whereas the multi layout starts with the
                        // header.
                        y = y + 20 + 10;
                        strText = "Date & Time : " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("MM/dd/yyyy") + " " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("t");
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 15;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        // The 60 step leaves space between the top rule and the centred pharmacy
                        // name at y 165.
                        y = y + 60;
                        StringFormat drawFormat = new StringFormat();
                        drawFormat.LineAlignment = StringAlignment.Center;
                        drawFormat.Alignment = StringAlignment.Center;

                        strText = GlobalVariables.PharmacyName;
                        objGraphics.DrawString(strText, new Font("Arial", fSize + 2, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);

                        y = y + 40;
                        strText = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                        objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);

                        y = y + 20 + 20;
                        strText2 = GlobalVariables.PharmacyPhone;
                        objGraphics.DrawString(strText2, new Font("Arial", fSize - 1, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);

                        y = y + 20 + 25;
                        // The title and intro sentence use the centred StringFormat, so long text
                        // extends equally on both sides of x 900.
                        objGraphics.DrawString("Refill Authorization Request", new Font("Arial", fSize, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 15;
                        objGraphics.DrawString("The patient/caregiver is requesting additional refills for the following medication.", new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 5;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");


                        y = y + 55;
                        // Every value in this layout comes from dt.Rows[0]; other rows are
                        // ignored, and an empty dt throws into the catch.
                        strText = dt.Rows[0]["PrescriberName"].ToString();
                        // Prescriber name, address and city are centred on h like the header,
                        // while the DEA, NPI, phone and fax lines below start at x2 and xL.
                        objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 15;
                        strText = dt.Rows[0]["PrAddress"].ToString();
                        objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 15;
                        strText = dt.Rows[0]["PrCity"].ToString();
                        objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 20;

                        strText = "DEA # : " + dt.Rows[0]["PrDEA"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 20;
                        strText = "LIC  # : ";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Phone : " + dt.Rows[0]["Office_Phone"].ToString();
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");

                        y = y + 20 + 20;
                        strText = "NPI  # : " + dt.Rows[0]["PrNPI"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Fax    : " + dt.Rows[0]["Fax_Phone"].ToString();
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");
                        y = y + 20 + 10;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Previous Rx#    : " + dt.Rows[0]["RxPrintID"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Last Filled    : " + dt.Rows[0]["Fill_Date"].ToString();
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");

                        y = y + 20 + 20;
                        strText = "Patient    : " + dt.Rows[0]["PaName"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        strText = "Phone #    : " + dt.Rows[0]["PaPhone"].ToString();
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");
                        y = y + 20 + 20;
                        strText = "Address    : " + dt.Rows[0]["PaAddress"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "D.O.B      : " + dt.Rows[0]["PaDOB"].ToString();
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");
                        y = y + 20 + 15;
                        // The run of spaces shifts the city right of x2, so it prints on the line
                        // below the address value.
                        strText = "                  " + dt.Rows[0]["PaCity"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Gender      : " + dt.Rows[0]["PaGender"].ToString();
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");
                        y = y + 20 + 20;

                        strText = dt.Rows[0]["Drug_Name"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        y = y + 20 + 20;

                        strText = "Quantity    : " + dt.Rows[0]["QtyFilled"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        y = y + 20 + 20;
                        // The sig is printed on a single line, two points smaller, with no
                        // wrapping, unlike the multi layout, which wraps long sigs at 60
                        // characters.
                        strText = "Sig Instruction : " + dt.Rows[0]["ProSig"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize - 2, "0", "1");
                        y = y + 20 + 30;

                        // The refill choices are fixed text and are not read from dt.
                        strText = "Additional Refills : 0    1    2    3    4    5    PRN     _____Other";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 20;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "0", "1");
                        //****paragraph break 2***************************
                        y = y + 20 + 20;
                        strText = "Signature  ";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Date  ";
                        drawImageString(objGraphics, strText, xL, y, fSize, "0", "1");
                        y = y + 20 + 10;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "0", "1");

                        y = y + 20 + 15;
                        // The doubled single quotes are literal characters in a C# string, so two
                        // apostrophes print on each side of DAW.
                        strText = "THIS PRESCRIPTION WILL BE FILLED GENERICALLY UNLESS PRESCRIBER WRITES ''DAW''";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 20;
                        strText = "IN THE BOX BELOW";
                        objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 10;
                        // Rectangle takes its top-left corner, so this 200 by 60 box spans x 900
                        // to 1100 and y to y + 60, while the text above and below it is centred on
                        // x 900.
                        Rectangle rect1 = new Rectangle(Convert.ToInt32(h), Convert.ToInt32(y), 200, 60);
                        objGraphics.DrawRectangle(Pens.Black, rect1);

                        // The 90 step clears the 60-tall box plus 30 of space before the "Dispense
                        // As Written" caption.
                        y = y + 90;
                        strText = "Dispense As Written";
                        objGraphics.DrawString(strText, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), h, y, drawFormat);
                        y = y + 20 + 20;
                        strText = "Please Fax This Form Back to the Pharmacy at";
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        y = y + 20 + 10;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");
                        y = y + 20 + 20;
                        strText = "Message From Pharmacy to MD Office :";
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");

                        y = y + 20 + 100;
                        strText = "CONFIDENTIALITY NOTICE :";
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        y = y + 20 + 20;
                        // strText2 still holds GlobalVariables.PharmacyPhone from the header, so
                        // that is the callback number printed here; reusing strText2 for anything
                        // else in between would change it.
                        strText = "This fax transmittal contains confidential information which is legally privileged and intended only for the \r\nRecipient.If you are not the Recipient, you are hereby notified that any disclosure, copying, distribution or \r\ntaking of action in reliance on the contents hereof, except direct delivery to the Recipient, \r\n" +
                                  "is strictly prohibited and is at your own risk.If you have received this fax in error,please call us immediately at \r\n" + strText2 + " arrange for return to us."; 
                        drawImageString(objGraphics, strText, x2, y, fSize - 2, "0", "1");

                    }
                    catch (Exception ex)
                    {
                        // The second argument identifies the regular-drug layout in the log.
                        Errorlog.WriteError("ProcessRx", "DrawFaxString_RegularDrug", ex.Message, ex);
                    }
                }
                else //controlled
                {
                    try
                    {
                        // In the controlled layout, x3 = 1100 is the right column, h = 600 is used
                        // only for the "Rx Written" value, hC = 900 centres headings, and fSize is
                        // 11.
                        float x1 = 0, x2 = 0, x3 = 0, h = 0, hC = 0, y = 0, fSize = 9;
                        DataTable dtSetting = DB.GetData("select * from rx_master");

                        //dashed
                        string sLine = "__________________________________________________________________________________________________________";

                        x1 = 10; //x for left
                        x2 = 10; //x for left
                        x3 = 1100; //x for 2nd column
                        h = 600; //x for Rx written
                        hC = 900; //x for header center
                        y = 30; //y key
                        fSize = 11; //fontsize

                        string strText = "";
                        string strText2 = "";

                        // Trace: the timestamp is at y 50 and the rule at 80; steps of 50 and 60
                        // then bring the centred pharmacy name to y 190.
                        y = y + 20;
                        strText = "Date & Time : " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("MM/dd/yyyy") + " " + Convert.ToDateTime(GlobalVariables.CurrentDateTime).ToString("t");
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1"); 
                        y = y + 20 + 10;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 30;
                        StringFormat drawFormat = new StringFormat();
                        drawFormat.LineAlignment = StringAlignment.Center;
                        drawFormat.Alignment = StringAlignment.Center;

                        y = y + 60;
                        strText = GlobalVariables.PharmacyName;
                        objGraphics.DrawString(strText, new Font("Arial", fSize + 2, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);

                        y = y + 50;
                        strText = GlobalVariables.PharmacyAddress.Replace("\r\n", " ").Replace("     ", " ").Replace("    ", " ").Replace("   ", " ").Replace("  ", " ").Trim();
                        // The address here is one point larger than in the other layouts (fSize +
                        // 1 = 12), and the phone line uses the full fSize.
                        objGraphics.DrawString(strText, new Font("Arial", fSize + 1, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);

                        y = y + 40;
                        strText2 = GlobalVariables.PharmacyPhone;
                        objGraphics.DrawString(strText2, new Font("Arial", fSize, System.Drawing.FontStyle.Regular), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);

                        y = y + 40;
                        // This layout reads its own column names from dt.Rows[0] (Prescriber,
                        // PresPhone, PresAddress, PresFax, DEA, NPI, Rx, Written, LastFill,
                        // Patient, Phone, PatAddress, DOB, Gender, Drug, Qty, Sig). A table built
                        // for the other layouts lacks them, and the first lookup throws into the
                        // catch.
                        strText = "To :    " + dt.Rows[0]["Prescriber"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        strText = "Phone : " + dt.Rows[0]["PresPhone"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");
                        y = y + 20 + 15;
                        strText = dt.Rows[0]["PresAddress"].ToString();

                        // The prescriber address is indented 40 past x2 and drawn two points
                        // smaller, under the "To :" line.
                        drawImageString(objGraphics, strText, x2 + 40, y, fSize - 2, "0", "1");
                        strText = "Fax    : " + dt.Rows[0]["PresFax"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");
                        y = y + 20 + 15;

                        strText = "DEA # : " + dt.Rows[0]["DEA"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");
                        y = y + 20 + 15;

                        strText = "NPI  # : " + dt.Rows[0]["NPI"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");

                        
                        y = y + 20 + 15;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        // Three values share this line: the Rx number at x2 10, the written date
                        // at h 600, and the last fill at x3 1100.
                        strText = "Previous Rx#    : " + dt.Rows[0]["Rx"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");

                        strText = "Rx Written : " + dt.Rows[0]["Written"].ToString();
                        drawImageString(objGraphics, strText, h, y, fSize, "0", "1");

                        strText = "Last Filled    : " + dt.Rows[0]["LastFill"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");

                        y = y + 20 + 20;
                        strText = "Patient    : " + dt.Rows[0]["Patient"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        strText = "Phone     : " + dt.Rows[0]["Phone"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");
                        y = y + 20 + 20;
                        strText = "Address    : " + dt.Rows[0]["PatAddress"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize - 2, "0", "1");
                        strText = "DOB      : " + dt.Rows[0]["DOB"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");

                        y = y + 20 + 20;
                        strText = "Gender      : " + dt.Rows[0]["Gender"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "0", "1");
                        y = y + 20 + 20;

                        strText = "Product  : " + dt.Rows[0]["Drug"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        strText = "Quantity    : " + dt.Rows[0]["Qty"].ToString();
                        drawImageString(objGraphics, strText, x3, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        // Only dtGeneric's first row is consulted. With no rows, a blank indented
                        // string is drawn instead, and the y step below happens either way, so the
                        // spacing is the same.
                        if (dtGeneric.Rows.Count > 0)
                        {
                            strText = "        Gen For " + dtGeneric.Rows[0]["GenericDrug"].ToString();
                        }
                        else
                        {
                            strText = "        ";
                        }

                        drawImageString(objGraphics, strText, x2 + 40, y, fSize, "0", "1");

                        y = y + 20 + 20;
                        // Directions are printed on one unwrapped line.
                        strText = "Directions  : " + dt.Rows[0]["Sig"].ToString();
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");

                        y = y + 20 + 20;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "0", "1");

                        y = y + 60;
                        strText = "Authorization to Dispense a Controlled Substance";
                        // The section title is centred on hC in bold at fSize + 4 = 15.
                        objGraphics.DrawString(strText, new Font("Arial", fSize + 4, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);
                        y = y + 20 + 15;
                        strText = "A request has been made to fill a controlled medication for the patient listed above. Please write a new prescription and forward \r\nit to the pharmacy using the information listed above.";
                        drawImageString(objGraphics, strText, x2, y, fSize - 1, "0", "1");

                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "0", "1");

                        // Each block below pairs a label with a full rule 50 under it, so every
                        // label-and-rule pair takes 90 of height; these are the blank fields the
                        // text above asks the prescriber to fill in.
                        y = y + 20 + 20;
                        strText = "Patient's Full Name";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Patient's Full Address";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Drug Name and Strength";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Directions/SIG";
                        drawImageString(objGraphics, strText, x2, y, fSize - 2, "0", "1");
                        y = y + 20 + 30;
                        // Two shorter rules sit side by side: 50 underscores from x2 and 30 from
                        // x3 - 45 = 1055, above paired labels. sLine must stay at least 50
                        // characters long for these Substring calls.
                        drawImageString(objGraphics, sLine.Substring(0, 50), x2, y, fSize, "1", "1");
                        drawImageString(objGraphics, sLine.Substring(0, 30), x3 -45, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Quantity Authorized";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Refills Authorized";
                        drawImageString(objGraphics, strText, x3 - 45, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Prescriber's Full Name";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Prescriber's Full Address";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine.Substring(0, 50), x2, y, fSize, "1", "1");
                        drawImageString(objGraphics, sLine.Substring(0, 30), x3 - 45, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Prescriber's DEA";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Prescriber's Phone Number";
                        drawImageString(objGraphics, strText, x3 - 45, y, fSize, "0", "1");
                        y = y + 20 + 30;
                        drawImageString(objGraphics, sLine.Substring(0, 50), x2, y, fSize, "1", "1");
                        drawImageString(objGraphics, sLine.Substring(0, 30), x3 - 45, y, fSize, "1", "1");

                        y = y + 20 + 20;
                        strText = "Prescriber's Signature";
                        drawImageString(objGraphics, strText, x2, y, fSize, "0", "1");
                        strText = "Date";
                        drawImageString(objGraphics, strText, x3 - 45, y, fSize, "0", "1");
                        // The 80 step leaves extra space after the signature labels before the
                        // centred fax-back line.
                        y = y + 20 + 60;

                        
                        // The return fax number comes from GlobalVariables.PhFax and is centred on
                        // hC in bold at 13.
                        strText = "Please Fax This Form Back to the Pharmacy at " + GlobalVariables.PhFax + ".";
                        objGraphics.DrawString(strText, new Font("Arial", fSize + 2, System.Drawing.FontStyle.Bold), new SolidBrush(System.Drawing.Color.Black), hC, y, drawFormat);
                        y = y + 20+ 5;
                        drawImageString(objGraphics, sLine, x1, y, fSize, "1", "1");

                        
                        y = y + 20 + 20;
                        strText = "CONFIDENTIALITY NOTICE:";
                        drawImageString(objGraphics, strText, x2, y, fSize, "1", "1");
                        y = y + 20 + 20;
                        // The notice is pre-broken into four lines, uses GlobalVariables.PhPhone
                        // as the callback number, and is drawn at fSize - 2 = 9.
                        strText = "This fax transmittal contains confidential information which is legally privileged and intended only for the Recipient. If you are not the \r\nRecipient, you are hereby notified that any disclosure, copying, distribution or taking of action in reliance on the contents hereof, except \r\ndirect delivery to the Recipient, is strictly prohibited and is at your own risk. If you have received this fax in error, please call us \r\nimmediately at " + GlobalVariables.PhPhone + " to arrange for return to us."; 
                        drawImageString(objGraphics, strText, x2, y, fSize - 2, "0", "1");
                    }
                    catch (Exception ex)
                    {
                        // The second argument identifies the controlled-drug layout in the log.
                        Errorlog.WriteError("ProcessRx", "DrawFaxString_ControlDrug", ex.Message, ex);
                    }
                }
            }
        }

    }
}
