/*
 * Sets up the compound-formula drug form and fills it from stored drug records. Drug_Load sizes
 * inner text boxes, picks default combo entries, wires event handlers and puts the form in add
 * mode. It may then load an existing record taken from TempDrugId, from iDrugId when FromRx asks
 * for it, or from GlobalVariables.DrugRID_2; each id is first passed through ToSqlRecordId and
 * checked against rx_drug for IsFormula = 1. Its finally block sets the save and print buttons
 * from Flag and then calls setPotentialUnitCode, which uses up Search Online values held in shared
 * GlobalVariables and clears them. GetDatafromTempDrug maps one temp-drug row onto the controls,
 * turning text codes into combo indices and loading the picture on a worker thread.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using GlobalData;
using GARLADOR.BLL;
using GARLADOR.Utils;

namespace GARLADOR
{
	public partial class DrugCompoundMaster: Form
	{
		private void Drug_Load(object sender, EventArgs e)
		{
			// Only the single-row compound detail loop below uses this counter, to build control
			// names such as "txtCDDNamePId1".
			int ctrlCounter = 0;
			DataTable dtLocal;
			
			try
			{
				lblIsFormulaDrug.Text = "0";
				// Each wrapper control holds an inner text box, and these lines widen that box to
				// the wrapper's width so the whole field can be typed into.
				txtQuantity1.Width = txtQuantity1.Width;
				btnUpdateQtyOnHand.Enabled = false;
				// The two search boxes are given different CtrlType strings, "compoundformula" and
				// "alldrug", so each one searches its own kind of drug.
				this.txtSearch.CtrlType = "compoundformula";
				txtSearchParentDrug.CtrlType = "alldrug";
				this.txtDrugMaxQty.textBox1.Width = this.txtDrugMaxQty.Width;
				this.txtSearch.TextBox1.Width = this.txtSearch.Width;
				SearchOnlineSave = "";
				txtSearchParentDrug.TextBox1.Width = 292;
				this.txtCP30.textBox1.Width = this.txtCP30.Width;
				this.txtCP60.textBox1.Width = this.txtCP60.Width;
				this.txtCP90.textBox1.Width = this.txtCP90.Width;
				this.txtCP120.textBox1.Width = this.txtCP120.Width;
				this.txtPackageSize.textBox1.Width = this.txtPackageSize.Width;
				DrugSetting();
				CmdDrug();
				dgvList.Visible = false;
				PhrmState();
				DtGeneric();
				Numtxtproperty();
				// Every filter and detail combo starts on its first entry, except cmbDIActiveDrug,
				// which starts on index 1.
				cmbSDrugType.SelectedIndex = 0;
				cmbSGeneric.SelectedIndex = 0;
				cmbSStatus.SelectedIndex = 0;
				cmbDIDrugType.SelectedIndex = 0;
				cmbDi340BDrug.SelectedIndex = 0;
				cmbDIBrandDrug.SelectedIndex = 0;
				cmbCompoundDrug.SelectedIndex = 0;
				cmbDIActiveDrug.SelectedIndex = 1;
				chkPrintEduMsg.Checked = false;
				toolTip1.ToolTipTitle = GlobalVariables.PharmacyName;
				lblDIListPriceUpdate.Visible = false;
				txtFormulaName.Focus();
				txtFormulaName.SelectAll();
				cmbProductIDQualifier.Enabled = false;
				// Handlers are attached in code at load time; the Leave handlers below put "0"
				// into an empty quantity field and copy the AWP price into other price fields.
				this.txtSearchParentDrug.TextBox1.KeyPress += new KeyPressEventHandler(txtSearchParentDrug_KeyPress);
				this.txtSearchParentDrug.TextBox1.Leave += new EventHandler(txtSearchParentDrug_Leave);
				this.txtDICurrentQtyOnHand.Leave += new EventHandler(txtDICurrentQtyOnHand_Leave);
				this.txtDIMinQtyOnHand.Leave += new EventHandler(txtDIMinQtyOnHand_Leave);
				this.grpDrugTab.KeyDown += new KeyEventHandler(grpDrugTab_KeyDown);
				this.txtRetailCashPrice.Leave += new EventHandler(txtRetailCashPrice_Leave);
				this.txtCP30.Leave += new EventHandler(txtCP30_Leave);
				this.txtCP60.Leave += new EventHandler(txtCP60_Leave);
				this.txtCP90.Leave += new EventHandler(txtCP90_Leave);
				this.txtCP120.Leave += new EventHandler(txtCP120_Leave);
				this.txtRetailCashPrice.Enter += new EventHandler(txtRetailCashPrice_Enter);
				this.txtCP30.Enter += new EventHandler(txtCP30_Enter);
				this.txtCP60.Enter += new EventHandler(txtCP60_Enter);
				this.txtCP90.Enter += new EventHandler(txtCP90_Enter);
				this.txtCP120.Enter += new EventHandler(txtCP120_Enter);
				this.txtSearchParentDrug.Enter += new EventHandler(txtCP120_Enter);
				this.txtSearchParentDrug.Enter += new EventHandler(txtSearchParentDrug_Enter);
				this.txtDIDrugAWP.Leave += new EventHandler(txtDIDrugAWP_Leave);
				
				// The bounds run the body once, for ctrlCounter = 1, so only row 1 of the compound
				// detail is set up; lookups are built from the counter, for example
				// "cmbCDPQualifierId1".
				for (ctrlCounter = 1; ctrlCounter <= 1; ctrlCounter++)
				{
					try
					{
						this.txtQuantity1.Leave += new EventHandler(txtQuantity1_Leave);
						((GARLADOR.Controls.SearchCombo)this.Controls.Find("txtCDDNamePId" + ctrlCounter.ToString(), true)[0]).Leave += new EventHandler(txtQuantity1_Leave);
						// This walks a fixed chain of nested containers by name. If any name is
						// missing, the indexer returns null and the empty catch swallows the
						// exception, so the rest of this row is skipped without a message.
						this.Controls["grpDrugTab"].Controls["tabPage5"].Controls["groupBox2"].Controls["cmbCDPQualifierId" + ctrlCounter].Enabled = false;
						txtCost1.textBox1.Text = "0.00";
						txtAcqCost1.textBox1.Text = "0.00";
						txtCompoundLotNo.Text = "";
						DtpCompoundLotExpDate.Checked = false;
						txtQuantity1.Text = "0.00";
						txtCDDNamePId1.TextBox1.Width = txtCDDNamePId1.Width;
						txtCost1.textBox1.Width = txtCost1.Width;
						txtAcqCost1.textBox1.Width = txtAcqCost1.Width;
						
					}
					catch
					{
					}
					
				}
				txtDIDrugAWP.textBox1.Width = txtDIDrugAWP.Width;
				txtAcquisitionCost.textBox1.Width = txtAcquisitionCost.Width;
				txtDirectPrice.textBox1.Width = txtDirectPrice.Width;
				txtPriceCode.textBox1.Width = txtPriceCode.Width;
				txtDIFedMacPrice.textBox1.Width = txtDIFedMacPrice.Width;
				txtRetailCashPrice.textBox1.Width = txtRetailCashPrice.Width;
				txtCP30.textBox1.Width = txtCP30.Width;
				txtCP60.textBox1.Width = txtCP60.Width;
				txtCP90.textBox1.Width = txtCP90.Width;
				txtCP120.textBox1.Width = txtCP120.Width;
				
				// Combo lists are filled before BlankField runs, so the clearing works on lists
				// that already hold their items.
				fillComboBox(); BlankField();
				lstboxPriceCode.Visible = false;
				btnAdd.BackColor = Color.LightBlue;
				btnEdit.Enabled = false;
				// These calls put the form in add mode by default; later branches switch it to
				// edit mode only after a matching formula record is found.
				GARLADOR.ClsGeneral.EnabledButton(new System.Windows.Forms.Button[]{btnEdit}, false);
				
				GARLADOR.ClsGeneral.EnabledButton(new Button[]{btnAdd, btnDisplay}, true);
				GARLADOR.ClsGeneral.SelectedButton(btnAdd);
				
				// A temp drug id is acted on only if rx_drug has that record flagged as a formula.
				// The isnull in the query makes a NULL IsFormula count as not a formula, so such a
				// record is not loaded.
				if (TempDrugId != "" && TempDrugId != null)
				{
					// ToSqlRecordId lets only an integer string reach the query text; anything it
					// cannot parse becomes "0".
					dtLocal = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid = " + ToSqlRecordId(TempDrugId) + " and isnull(IsFormula,'0') = 1 ");
					if (dtLocal.Rows.Count > 0)
					{
						LoadDrugfromTempDrug(TempDrugId);
					}
					else
					{
					}
				}
				
				// A new record, shown by iDrugId being "" or "0", starts with "0.00" on hand.
				if (iDrugId == "" || iDrugId == "0")
				{
					this.txtDICurrentQtyOnHand.Text = "0.00";
					
				}
				
			}
			catch (Exception ex)
			{
				// The error is shown and logged, and the finally block still runs, so buttons and
				// the edit or add mode are set even after a failed load.
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "Drug_Load", ex.Message, ex);
			}
			finally
			{
				// With Flag "ReadOnly", save, save-and-exit and print are turned off both through
				// Enabled and through ClsGeneral.EnabledButton. Any other value turns all three
				// on.
				if (Flag == "ReadOnly")
				{
					btnDISave.Enabled = false;
					btnDISaveExit.Enabled = false;
					btnPrint.Enabled = false;
					ClsGeneral.EnabledButton(new Button[]{btnDISave, btnDISaveExit, btnPrint}, false);
				}
				else
				{
					btnDISave.Enabled = true;
					btnDISaveExit.Enabled = true;
					btnPrint.Enabled = true;
					ClsGeneral.EnabledButton(new Button[]{btnDISave, btnDISaveExit, btnPrint}, true);
				}
				
				
				
				// When the form is opened from a prescription, an iDrugId that is not a formula
				// record is reset to "0", and the form stays in add mode with Edit disabled.
				if (FromRx == "Add" || FromRx == "AddSearchOnline")
				{
					if (iDrugId != "" && iDrugId != "0")
					{
						dtLocal = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid = " + ToSqlRecordId(iDrugId) + " and isnull(IsFormula,'0') = 1 ");
						if (dtLocal.Rows.Count > 0)
						{
							// Only in this branch and the DrugRID_2 branch does the form switch to
							// edit mode, with Edit selected.
							loaddrug();
						}
						else
						{
							iDrugId = "0";
						}
						
						txtFormulaName.Focus();
						btnAdd.Visible = true;
						btnDisplay.Visible = true;
						btnDISave.Visible = true;
						btnEdit.Visible = true;
						ClsGeneral.EnabledButton(new Button[]{btnAdd, btnDisplay, btnEdit}, true);
						ClsGeneral.SelectedButton(btnEdit);
						
						
					}
					else
					{
						btnAdd.Visible = true;
						btnEdit.Visible = true;
						btnDisplay.Visible = true;
						btnDISave.Visible = true;
						// Only "Add" copies GlobalVariables.Drug_Name into the name box; for
						// "AddSearchOnline" the name may come later from setPotentialUnitCode.
						if (FromRx == "Add")
							txtFormulaName.Text = GlobalVariables.Drug_Name;
						ClsGeneral.EnabledButton(new System.Windows.Forms.Button[]{btnEdit}, false);
						
						ClsGeneral.EnabledButton(new Button[]{btnAdd, btnDisplay}, true);
						ClsGeneral.SelectedButton(btnAdd);
					}
				}
				else if (GlobalData.GlobalVariables.DrugRID_2 != "")
				{
					txtFormulaName.Text = GlobalVariables.Drug_Name;
					iDrugId = GlobalData.GlobalVariables.DrugRID_2;
					dtLocal = GARLADOR.BLL.DB.GetData("select * from rx_drug where recordid = " + ToSqlRecordId(iDrugId) + " and isnull(IsFormula,'0') = 1 ");
					if (dtLocal.Rows.Count > 0)
					{
						loaddrug();
					}
					else
					{
						iDrugId = "0";
					}
					ClsGeneral.EnabledButton(new Button[]{btnAdd, btnDisplay, btnEdit}, true);
					ClsGeneral.SelectedButton(btnEdit);
					
				}
				// This runs after any record has been loaded, so values passed from Search Online
				// overwrite the loaded dosage form, potency unit code and name.
				setPotentialUnitCode();
				this.txtFormulaName.Focus();
				this.txtFormulaName.Select();
				// Focus is set as the last step so the caret ends up on the formula name, whatever
				// earlier branch ran.
				ChangeControlEnter();
				
			}
			
		}
		/// <summary>
		/// Parses with the invariant culture and allows surrounding spaces and a sign. For example
		/// " 42 " gives "42", "-5" gives "-5", while null, "", "12a" or a value too large for long
		/// all give "0".
		/// </summary>
		private static string ToSqlRecordId(string recordId)
		{
			long parsed;
			return long.TryParse((recordId ?? "").Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed) ? parsed.ToString(CultureInfo.InvariantCulture) : "0";
		}
		/// <summary>
		/// AcceptButton makes the Enter key press the given button while the form has focus.
		/// </summary>
		private void SetDefault(Button myDefaultBtn)
		{
			try
			{
				this.AcceptButton = myDefaultBtn;
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "SetDefault", ex.Message, ex);
			}
		}
		/// <summary>
		/// Only an exactly empty text is replaced with "0"; a field holding only spaces is left as
		/// it is.
		/// </summary>
		public void txtDIMinQtyOnHand_Leave(Object sender, EventArgs e)
		{
			try
			{
				if (this.txtDIMinQtyOnHand.Text == string.Empty)
				{
					this.txtDIMinQtyOnHand.Text = "0";
				}
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "txtDIMinQtyOnHand_Leave", ex.Message, ex);
			}
			
		}
		public void txtDICurrentQtyOnHand_Leave(Object sender, EventArgs e)
		{
			try
			{
				if (this.txtDICurrentQtyOnHand.Text == string.Empty)
				{
					this.txtDICurrentQtyOnHand.Text = "0";
				}
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "txtDICurrentQtyOnHand_Leave", ex.Message, ex);
			}
			
		}
		/// <summary>
		/// Checks txtFormulaName rather than the sender; when it is empty a message is shown and
		/// focus goes back to the name box.
		/// </summary>
		public void txtDIDrugDesc_Leave(Object sender, EventArgs e)
		{
			try
			{
				if (this.txtFormulaName.Text == string.Empty)
				{
					Validation.v.MsgBox("Invalid Drug name..!!");
					this.txtFormulaName.Focus();
				}
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugDesc_Leave", ex.Message, ex);
			}
			
		}
		/// <summary>
		/// Whatever is in the AWP box, including an empty value, overwrites the direct price and
		/// Fed MAC price every time the AWP box loses focus.
		/// </summary>
		public void txtDIDrugAWP_Leave(Object sender, EventArgs e)
		{
			try
			{
				this.txtDirectPrice.textBox1.Text = this.txtDIDrugAWP.textBox1.Text;
				this.txtDIFedMacPrice.textBox1.Text = this.txtDIDrugAWP.textBox1.Text;
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "txtDIDrugAWP_Leave", ex.Message, ex);
			}
		}
		
		public void btnDIRemarks_KeyDown(Object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.F12)
				{
					this.txtRemark.Focus();
					this.txtRemark.Focus();
				}
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "btnDIRemarks_KeyDown", ex.Message, ex);
			}
		}
		/// <summary>
		/// Runs when the search grid is closed. It hides the search group and shows the tabs; a
		/// record id in txtDIRec switches to edit mode and reloads the data through
		/// getData(iDrugId), otherwise the form returns to add mode.
		/// </summary>
		private void dgvList_escapeGrid(Object sender, EventArgs e)
		{
			try
			{
				this.grpSearch.Visible = false; grpDrugTab.Visible = true;
				if (this.txtDIRec.Text != "")
				{
					this.rdbDrugDisplay.Checked = false;
					this.rdbDrugAdd.Checked = false;
					this.rdbDrugEdit.Enabled = true;
					this.btnEdit.Enabled = true;
					GARLADOR.ClsGeneral.EnabledButton(new Button[]{btnAdd, btnDisplay, btnEdit}, true);
					this.btnDisplay.BackColor = Color.Empty;
					this.rdbDrugEdit.Checked = true;
					this.grpDrugTab.Visible = true;
					this.grpDrugTab.Visible = true;
					this.grpSearch.Visible = false;
					this.rdbDrugEdit.Checked = true;
					getData(iDrugId);
					
				}
				else
				{
					rdbDrugAdd.Checked = true;
					rdbDrugDisplay.Checked = false;
					rdbDrugEdit.Checked = false;
				}
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "dgvList_escapeGrid", ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Switches to edit mode the same way dgvList_escapeGrid does but does not reload any data.
		/// </summary>
		private void visibleDrug()
		{
			try
			{
				this.rdbDrugEdit.Enabled = true;
				this.btnEdit.Enabled = true;
				GARLADOR.ClsGeneral.EnabledButton(new Button[]{btnAdd, btnDisplay, btnEdit}, true);
				this.btnDisplay.BackColor = Color.Empty;
				this.rdbDrugEdit.Checked = true;
				this.grpDrugTab.Visible = true;
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "visibleDrug", ex.Message, ex);
			}
		}
		/// <summary>
		/// Runs on threadDrugImage. The file is read on that thread, and the result is passed to
		/// the picture box through Invoke, so the control itself is set on the UI thread.
		/// </summary>
		private void setDrugImage(Object ImageLocation)
		{
			Image image = Image.FromFile(ClsGeneral.LocalPath(ImageLocation.ToString()));
			this.Invoke((MethodInvoker)delegate { pbDrgImg.Image = image; });
		}
		/// <summary>
		/// Shift+F7, Shift+F8 and Shift+F9 move between tabs, and the target depends on the current
		/// tab. For example, Shift+F9 goes to tab 2 from tabs 0, 1 and 3, to tab 3 from tabs 2 and
		/// 4, and to tab 4 from tab 5. Tab 5 does nothing on Shift+F8, and tabs past 5 ignore every
		/// key.
		/// </summary>
		public void grpDrugTab_KeyDown(Object sender, KeyEventArgs e)
		{
			try
			{
				if (grpDrugTab.SelectedIndex == 0)
				{
					if (e.Shift && e.KeyCode == Keys.F8)
						this.grpDrugTab.SelectedIndex = 1;
					else if (e.Shift && e.KeyCode == Keys.F9)
						this.grpDrugTab.SelectedIndex = 2;
					
				}
				else if (grpDrugTab.SelectedIndex == 1)
				{
					if (e.Shift && e.KeyCode == Keys.F7)
						this.grpDrugTab.SelectedIndex = 0;
					else if (e.Shift && e.KeyCode == Keys.F9)
						this.grpDrugTab.SelectedIndex = 2;
					
				}
				else if (grpDrugTab.SelectedIndex == 2)
				{
					if (e.Shift && e.KeyCode == Keys.F7)
						this.grpDrugTab.SelectedIndex = 0;
					else if (e.Shift && e.KeyCode == Keys.F9)
						this.grpDrugTab.SelectedIndex = 3;
					else if (e.Shift && e.KeyCode == Keys.F8)
						this.grpDrugTab.SelectedIndex = 1;
				}
				else if (grpDrugTab.SelectedIndex == 3)
				{
					if (e.Shift && e.KeyCode == Keys.F7)
						this.grpDrugTab.SelectedIndex = 0;
					else if (e.Shift && e.KeyCode == Keys.F8)
						this.grpDrugTab.SelectedIndex = 1;
					else if (e.Shift && e.KeyCode == Keys.F9)
						this.grpDrugTab.SelectedIndex = 2;
					
				}
				else if (grpDrugTab.SelectedIndex == 4)
				{
					if (e.Shift && e.KeyCode == Keys.F7)
						this.grpDrugTab.SelectedIndex = 0;
					else if (e.Shift && e.KeyCode == Keys.F8)
						this.grpDrugTab.SelectedIndex = 1;
					else if (e.Shift && e.KeyCode == Keys.F9)
						this.grpDrugTab.SelectedIndex = 3;
					
				}
				else if (grpDrugTab.SelectedIndex == 5)
				{
					if (e.Shift && e.KeyCode == Keys.F7)
						this.grpDrugTab.SelectedIndex = 0;
					else if (e.Shift && e.KeyCode == Keys.F9)
						this.grpDrugTab.SelectedIndex = 4;
					
					
				}
				
			}
			catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "grpDrugTab_KeyDown", ex.Message, ex);
			}
		}
		
		
		/// <summary>
		/// A blank or all-space id returns at once. A null id throws at Trim before the try block,
		/// so this method does not catch it.
		/// </summary>
		public void GetDatafromTempDrug(string drugid)
		{
			if (drugid.Trim() == "")
			{
				
				return;
			}
			try  {
				
				
				// Fromload stays "1" while the fields are being filled, and the finally block
				// always sets it back to "0", even when filling fails partway.
				Fromload = "1";
				DataTable dtLocal;
				BlankField();
				clearPriceChart();
				ClearCompoundDetail();
				cmbDIDrugType.SelectedIndex = 0;
				lblDIListPriceUpdate.Visible = true;
				LexiDrugId = "";
				LexiGenProductId = "";
				
				dtLocal = objDrug.GetTempDrug(drugid);
				
				if (dtLocal.Rows.Count > 0)
				{
					
					// The record box gets the form's current iDrugId, not the drugid argument that
					// was looked up.
					this.txtDIRec.Text = this.iDrugId.ToString();
					txtFormulaName.Text = dtLocal.Rows[0]["Drug_Name"].ToString();
					txtDIProductID.Text = dtLocal.Rows[0]["NDC_ProductID"].ToString();
					if (dtLocal.Rows[0]["Lexi_Drug_ID"].ToString() != null && !string.IsNullOrEmpty(dtLocal.Rows[0]["Lexi_Drug_ID"].ToString()))
					{
						LexiDrugId = dtLocal.Rows[0]["Lexi_Drug_ID"].ToString();
					}
					else
					{
						LexiDrugId = "";
					}
					if (dtLocal.Rows[0]["Lexi_Genproduct_ID"].ToString() != null && !string.IsNullOrEmpty(dtLocal.Rows[0]["Lexi_Genproduct_ID"].ToString()))
					{
						LexiGenProductId = dtLocal.Rows[0]["Lexi_Genproduct_ID"].ToString();
					}
					else
					{
						LexiGenProductId = "";
					}
					
					if (dtLocal.Rows[0]["DrugImage"].ToString() != null && dtLocal.Rows[0]["DrugImage"].ToString() != "")
					{
						string drugImagePath = GlobalVariables.DrugImagePath;
						// The picture path is the configured folder plus "\Images\" plus the
						// stored file name; for example, folder X and file a.jpg give
						// X\Images\a.jpg.
						string imagelocation = drugImagePath + @"\Images\" + dtLocal.Rows[0]["DrugImage"].ToString();
						ImgPath = imagelocation;
						
						lblImage.Text = dtLocal.Rows[0]["DrugImage"].ToString();
						// The worker thread starts only if the file exists. If it does not, the
						// picture box keeps its current image, because it is cleared only when the
						// stored file name is blank.
						if (System.IO.File.Exists(imagelocation))
						{
							Control.CheckForIllegalCrossThreadCalls = false;
							threadDrugImage = new Thread(setDrugImage);
							threadDrugImage.Priority = ThreadPriority.Highest;
							threadDrugImage.Start(imagelocation);
						}
						
					}
					else
					{
						pbDrgImg.Image = null;
					}
					
					
					txtAbbreIngredient.Text = dtLocal.Rows[0]["AbbreviatedIngredient"].ToString().ToUpper();
					txtColor.Text = dtLocal.Rows[0]["DrugColour"].ToString().ToUpper();
					txtBackColor.Text = dtLocal.Rows[0]["DrugBColor"].ToString().ToUpper();
					txtShape.Text = dtLocal.Rows[0]["DrugShape"].ToString().ToUpper();
					txtImprint.Text = dtLocal.Rows[0]["DrugImprint"].ToString().ToUpper();
					txtBackID.Text = dtLocal.Rows[0]["BackID"].ToString().ToUpper();
					txtDrugDosageForm.Text = dtLocal.Rows[0]["DrugDosageForm"].ToString().ToUpper();
					txtdrugstrength.Text = dtLocal.Rows[0]["DrugStrength"].ToString().ToUpper();
					txtDrugRoute.Text = dtLocal.Rows[0]["DrugRoute"].ToString().ToUpper();
					txtPotUnitCode.Text = dtLocal.Rows[0]["PotUnitCode"].ToString().ToUpper();
					lblImage.Text = dtLocal.Rows[0]["DrugImage"].ToString();
					
					// Medicare and Medicaid numbers default to the product id only when they are
					// still blank.
					if (txtmedicareNo.Text.Trim() == "")
						txtmedicareNo.Text = txtDIProductID.Text;
					if (txtMedicaidNo.Text.Trim() == "")
						txtMedicaidNo.Text = txtDIProductID.Text;
					txtTherapeuticClass.Text = dtLocal.Rows[0]["TherapeuticClass"].ToString();
					if (dtLocal.Rows[0]["Product_ID_Qualifier"].ToString() == string.Empty)
					{
						cmbProductIDQualifier.Text = "Select";
						
					}
					else
					{
						cmbProductIDQualifier.SelectedValue = dtLocal.Rows[0]["Product_ID_Qualifier"].ToString();
					}
					
					
					txtPackageSize.textBox1.Text = dtLocal.Rows[0]["Pkg_Size"].ToString();
					if (dtLocal.Rows[0]["DrugDosageForm"].ToString() == string.Empty)
						cmbDIUnitOfMes.Text = "Select";
					else
					{
						// The unit of measure is looked up from the dosage form text through
						// ClsGeneral.GetDrugUnitCode; a blank dosage form shows "Select" instead.
						cmbDIUnitOfMes.SelectedValue = ClsGeneral.GetDrugUnitCode(dtLocal.Rows[0]["DrugDosageForm"].ToString());
					}
					// A non-empty value is parsed with the current culture and given two decimals,
					// so "12.5" shows as "12.50"; text that is not numeric throws, and the outer
					// catch reports it.
					txtDIDrugAWP.textBox1.Text = dtLocal.Rows[0]["Drug_AWP"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtLocal.Rows[0]["Drug_AWP"].ToString()));
					txtDirectPrice.textBox1.Text = dtLocal.Rows[0]["Direct_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtLocal.Rows[0]["Direct_Price"].ToString()));
					
					txtDIFedMacPrice.textBox1.Text = dtLocal.Rows[0]["Fed_Mec_Price"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtLocal.Rows[0]["Fed_Mec_Price"].ToString()));
					
					txtAcquisitionCost.textBox1.Text = dtLocal.Rows[0]["Acquisition_Cost"].ToString() == "" ? "" : string.Format("{0:0.00}", Convert.ToDecimal(dtLocal.Rows[0]["Acquisition_Cost"].ToString()));
					txtDICurrentQtyOnHand.Text = dtLocal.Rows[0]["Qty_In_Hand"].ToString();
					this.txtRetailCashPrice.textBox1.Text = dtLocal.Rows[0]["RetailCashPrice"].ToString();
					
					if (!string.IsNullOrEmpty(dtLocal.Rows[0]["awpupdateddate"].ToString()))
					{
						lblDIListPriceUpdate.Text = "Last Price Updated : " + Convert.ToDateTime(dtLocal.Rows[0]["awpupdateddate"].ToString()).ToString("MM/dd/yyyy");
					}
					
					
					
					txtPriceCode.textBox1.Text = dtLocal.Rows[0]["Price_Code"].ToString();
					txtDIMinQtyOnHand.Text = dtLocal.Rows[0]["Min_Qty_On_Hand"].ToString();
					txtDrugMaxQty.Text = dtLocal.Rows[0]["MaxQtyOnHand"].ToString();
					// Both numeric and text codes are accepted: "1" or "rx" gives index 1, "2" or
					// "otc" gives index 2, and "", "0" or "select" gives index 0. Any other value
					// keeps index 0, which was set earlier in this method.
					if (dtLocal.Rows[0]["Drug_Type"].ToString().Trim() == "1")
					{
						cmbDIDrugType.SelectedIndex = 1;
					}
					else if (dtLocal.Rows[0]["Drug_Type"].ToString().Trim() == "2")
					{
						cmbDIDrugType.SelectedIndex = 2;
					}
					else if (dtLocal.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "rx")
					{
						cmbDIDrugType.SelectedIndex = 1;
					}
					else if (dtLocal.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "otc")
					{
						cmbDIDrugType.SelectedIndex = 2;
					}
					else if (dtLocal.Rows[0]["Drug_Type"].ToString().Trim() == "" || dtLocal.Rows[0]["Drug_Type"].ToString().Trim() == "0" || dtLocal.Rows[0]["Drug_Type"].ToString().Trim().ToLower() == "select")
					{
						cmbDIDrugType.SelectedIndex = 0;
					}
					
					if (dtLocal.Rows[0]["SupplyItem"].ToString() != "" && dtLocal.Rows[0]["SupplyItem"].ToString() != "0")
					{
						cmbDrugSupply.SelectedValue = Convert.ToInt32(dtLocal.Rows[0]["SupplyItem"].ToString());
						// SupplyItem 2 renames the price code label to "IDP Code" and 3 to "340B
						// Code"; other values keep the label as it is.
						if (cmbDrugSupply.SelectedValue.ToString() == "2")
						{
							lblDIPriceCode.Text = "IDP Code";
						}
						else if (cmbDrugSupply.SelectedValue.ToString() == "3")
						{
							lblDIPriceCode.Text = "340B Code";
						}
					}
					// The stored number is cast to the DrugClass enum, and its member name becomes
					// the combo text; a number with no member gives its digits as text, and an
					// empty value throws before the combo is set.
					DrugClass dc = (DrugClass)Convert.ToInt32(dtLocal.Rows[0]["Control_Class"].ToString());
					cmbDIControlClass.Text = dc.ToString();
					if (cmbDIControlClass.Text != "")
					{
						GetControlClass();
					}
					
					txtDIManufacturer.Text = dtLocal.Rows[0]["Manufacturer"].ToString();
					if (!string.IsNullOrEmpty(dtLocal.Rows[0]["Lot_Exp_Date"].ToString()))
					{
						DtpLotExpDate.Value = Convert.ToDateTime(dtLocal.Rows[0]["Lot_Exp_Date"].ToString());
					}
					txtDILot.Text = dtLocal.Rows[0]["Lot"].ToString();
					// Blank, "no", any non-numeric text and "0" choose index 1; "yes" and "1"
					// choose index 0. Any other number leaves the index set in Drug_Load
					// unchanged.
					if (dtLocal.Rows[0]["Generic_Drug"].ToString().Trim() == "")
					{
						cmbDIBrandDrug.SelectedIndex = 1;
					}
					else if (dtLocal.Rows[0]["Generic_Drug"].ToString().Trim().ToLower() == "no")
					{
						cmbDIBrandDrug.SelectedIndex = 1;
					}
					else if (dtLocal.Rows[0]["Generic_Drug"].ToString().Trim().ToLower() == "yes")
					{
						cmbDIBrandDrug.SelectedIndex = 0;
					}
					else if (!ClsGeneral.IsNumeric(dtLocal.Rows[0]["Generic_Drug"].ToString().Trim()))
					{
						cmbDIBrandDrug.SelectedIndex = 1;
					}
					else if (dtLocal.Rows[0]["Generic_Drug"].ToString() == "1")
					{
						cmbDIBrandDrug.SelectedIndex = 0;
					}
					else if (dtLocal.Rows[0]["Generic_Drug"].ToString() == "0")
					{
						cmbDIBrandDrug.SelectedIndex = 1;
					}
					
					
					// Blank or "no" gives 0 and "yes" gives 1; any other value is parsed and used
					// directly as the index, so an out-of-range number throws.
					cmbCompoundDrug.SelectedIndex = (dtLocal.Rows[0]["Compound_Drug"].ToString().Trim() == "" || dtLocal.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "no") ? 0 :
					dtLocal.Rows[0]["Compound_Drug"].ToString().Trim().ToLower() == "yes" ? 1 : Convert.ToInt32(dtLocal.Rows[0]["Compound_Drug"].ToString());
					txtDINyDvsCode.Text = dtLocal.Rows[0]["NY_DVS_Code"].ToString();
					// A non-blank value is used directly as the combo index, so "1" selects the
					// second entry.
					cmbDi340BDrug.SelectedIndex = dtLocal.Rows[0]["340B_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dtLocal.Rows[0]["340B_Drug"].ToString());
					cmbDIActiveDrug.SelectedIndex = dtLocal.Rows[0]["Active_Drug"].ToString().Trim() == "" ? 0 : Convert.ToInt32(dtLocal.Rows[0]["Active_Drug"].ToString());
					if (dtLocal.Rows[0]["Remark"].ToString() == string.Empty)
					{
						txtRemark.Text = string.Empty;
					}
					else
					{
						txtRemark.Text = dtLocal.Rows[0]["Remark"].ToString();
					}
					if (dtLocal.Rows[0]["SideEffect"].ToString() == string.Empty)
					{
						txtSideEffect.Text = string.Empty;
					}
					else
					{
						txtSideEffect.Text = dtLocal.Rows[0]["SideEffect"].ToString();
					}
					
					
					// Compound Part
					displayCmpDetail();
					displayDrugCompDetailCost();
					
				}
				
				
			} catch (Exception ex)
			{
				Validation.v.MsgBox(ex.Message);
				GARLADOR.BLL.Errorlog.WriteError("GARLADOR.Drug", "GetDatafromTempDrug", ex.Message, ex);
			} finally  {
				Fromload = "0";
				
				// Both drug search grids are hidden whether or not the fill succeeded.
				DGVsearchDrug.Visible = false;
				DGVsearchDrug1.Visible = false;
			}
			
		}
		
		/// <summary>
		/// Takes dosage form, potency unit code and name values that Search Online left in
		/// GlobalVariables. Each value is cleared after it is used, so it is applied only once.
		/// </summary>
		private void setPotentialUnitCode()
		{
			// New drug: take over the properties coming from Search Online
			if (rdbDrugAdd.Checked)
			{
				if (GlobalData.GlobalVariables.DrugDosageFormCode != "")
				{
					txtDrugDosageForm.Text = GlobalData.GlobalVariables.DrugDosageFormCode;
					GlobalData.GlobalVariables.DrugDosageFormCode = "";
				}
				
				if (GlobalData.GlobalVariables.DrugPotentialUnitCode != "")
				{
					txtPotUnitCode.Text = GlobalData.GlobalVariables.DrugPotentialUnitCode;
					GlobalData.GlobalVariables.DrugPotentialUnitCode = "";
				}
				
				if (GlobalData.GlobalVariables._DrugName != "")
				{
					txtFormulaName.Text = GlobalData.GlobalVariables._DrugName;
					GlobalData.GlobalVariables._DrugName = "";
				}
				
			}
			else
			{
				// Outside add mode, the values apply only when the global NDC matches the product
				// id with its dashes removed; for example, "12345-678-90" is compared as
				// "1234567890".
				if (GlobalData.GlobalVariables._DrugNDC != "" && GlobalData.GlobalVariables._DrugNDC.Trim() == txtDIProductID.Text.Trim().Replace("-", ""))
				{
					if (GlobalData.GlobalVariables.DrugDosageFormCode != "")
					{
						txtDrugDosageForm.Text = GlobalData.GlobalVariables.DrugDosageFormCode;
						GlobalData.GlobalVariables.DrugDosageFormCode = "";
					}
				}
				
				if (GlobalData.GlobalVariables._DrugNDC != "" && GlobalData.GlobalVariables._DrugNDC.Trim() == txtDIProductID.Text.Trim().Replace("-", ""))
				{
					if (GlobalData.GlobalVariables.DrugPotentialUnitCode != "")
					{
						txtPotUnitCode.Text = GlobalData.GlobalVariables.DrugPotentialUnitCode;
						GlobalData.GlobalVariables.DrugPotentialUnitCode = "";
					}
				}
			}
			
			// The NDC is cleared on every call, matched or not, so a later load cannot pick up a
			// stale match.
			GlobalData.GlobalVariables._DrugNDC = "";
		}
	}
}
