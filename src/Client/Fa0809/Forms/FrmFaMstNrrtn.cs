/*
 * Lets the user edit the default narration list in a grid and send it back through the Fa data
 * manager. When the form is shown it fetches the list and binds it to the grid, and only then
 * hooks the change handlers, so loading does not count as an edit. Edits and row deletions set a
 * dirty flag that enables Save. Saving drops entries without narration text, and closing with
 * unsaved edits asks whether to save first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;

using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Forms;
using BrileNex.Fa0809.Data;

namespace BrileNex.Fa0809.Forms
{
  internal partial class FrmFaMstNrrtn : Form
  {
    private bool mCloseThisForm = false;
    private bool mControlsChanged = false;
    private iClientInterface mClientInterface = null;
    private ITax0809.Forms.iGuiITax mDataMngr = null;
    private iGuiFa mFaDataMngr = null;

    /// <summary>
    /// Backing list for the grid. The BindingList below wraps this same list, so grid edits,
    /// additions and deletions land here and DoSave reads it directly.
    /// </summary>
    List<Fa_Mst_Nrrtn> mMstNItems = new List<Fa_Mst_Nrrtn>();
    BindingList<Fa_Mst_Nrrtn> mblMstNItems = null;

    // ........................
    public FrmFaMstNrrtn(iClientInterface pClientInterface)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;
      mFaDataMngr = mClientInterface.Fa;

			InitializeComponent();
      CustomInitialize();
    }

    // ...........
    private void CustomInitialize()
    {
      this.SuspendLayout();
      dgvMstNrrtn.AutoGenerateColumns = false;
      Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);
      Utils_Gui.SetButtonProperties(btnSave, FaMessages.FrmMstAcc_TipSave, false, ConstBttn.KlrSave, "btnSave", Cursors.Hand);
      this.ResumeLayout(false);
    }

    #region "Controles_Changed"

    private bool ControlsChanged
    {
      get { return mControlsChanged; }
      set { mControlsChanged = value; }
    }

    private void ControlsChangedHandler(Object pSender, EventArgs pEvent)
    {
      ControlsChanged = true;
      btnSave.Enabled = true;
    }
    #endregion

    /// <summary>
    /// Answering Yes cancels the close when the save fails, so the edits are not lost. Answering No
    /// disposes the form without saving. With no pending edits it closes silently, which is also
    /// the case after a successful Save click because DoSave clears the flag.
    /// </summary>
    private void FrmClosing(object sender, FormClosingEventArgs e)
    {
      // 040223 { ask if to save data if controls changed.
      if (ControlsChanged)
      {
        DialogResult lrslt = MessageBox.Show(Messages.Gui_MsgSaveChanges, Messages.Gui_HdgSaveChanges,
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
        if (lrslt.Equals(DialogResult.Yes))
        {
          e.Cancel = !DoSave();
        }
        else
        {
          Dispose(true);
        } // if no
      } // has controls beeen  changed!
    }
    // ...........
    private void ShownFrmMstNrrtn(object sender, EventArgs e)
    {
      RetrieveData();
      if (mCloseThisForm)
      {
        this.Close();
      }

      // 040223 { reset
      mControlsChanged = false;
      // Clearing the flag and disabling Save here discards any change events raised while the data
      // was being bound.
      btnSave.Enabled = false;
    }

    // ...........
    private void RetrieveData()
    {
      try
      {
        FaMstNrrtnInfo lInfo;
        lInfo = mFaDataMngr.FaMstNrrtnRetrieve();

        mMstNItems.AddRange(lInfo.MstNrrtnMn);

        mblMstNItems = new BindingList<Fa_Mst_Nrrtn>(mMstNItems);
        dgvMstNrrtn.DataSource = mblMstNItems;

        // Hooked after DataSource is set, so cell writes done during binding do not mark the form
        // as changed. A deleted row now runs both this handler and the designer's UsrDeletdRowDgv.
        dgvMstNrrtn.CellValueChanged += new DataGridViewCellEventHandler(ControlsChangedHandler);
        dgvMstNrrtn.UserDeletedRow += new DataGridViewRowEventHandler(ControlsChangedHandler);
      }
      catch (Exception ex)
      {
        mClientInterface.DisplayException(ex);
        mCloseThisForm = true;
      }
    }

    // .........
    private void DataErrDgv(object sender, DataGridViewDataErrorEventArgs e)
    {
      UtilsErrors.DgvDataErrorEvent((DataGridView)sender, e);
    }
    // ...........


    // ...........
    private void UsrDeletdRowDgv(object sender, DataGridViewRowEventArgs e)
    {
      ControlsChanged = true;
    }
    // ...........
    private void ClickBtnSave(object sender, EventArgs e)
    {
      // Close runs whatever DoSave returns. When the save failed the flag is still set, so
      // FrmClosing asks again and a Yes retries the save.
      DoSave();
      Close();
    }
    // ...........
    private bool DoSave()
    {
      // Returns true when nothing changed or the save went through, and false only when it threw.
      // FrmClosing uses false to keep the form open.
      bool lrslt = true;
      if (ControlsChanged)
      {
        try
        {
          FaMstNrrtnInfo lInfo;
          lInfo = new FaMstNrrtnInfo();

          // Entries whose Narration fails UtilsString.HasContent, such as a blank new grid row,
          // are left out of a new array; the grid and mMstNItems keep them.
          Fa_Mst_Nrrtn[] lFa_Mst_Nrrtn = FilterBadDataBeforeSaveMn(mMstNItems);
          lInfo.MstNrrtnMn = lFa_Mst_Nrrtn;
          lInfo.SetCtr();

          mFaDataMngr.FaMstNrrtnSave(lInfo);

          MessageBox.Show("NARRATION  MASTER Saved . . .",
            Messages.Gen_HdgModuleSaved,
            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

          ControlsChanged = false;
        }
        catch (Exception ex)
        {
          lrslt = false;
          mClientInterface.DisplayException(ex);
        }
      }

      return lrslt;
    }
      
    private Fa_Mst_Nrrtn[] FilterBadDataBeforeSaveMn(List<Fa_Mst_Nrrtn> pList)
    {
      List<Fa_Mst_Nrrtn> lList = new List<Fa_Mst_Nrrtn>();
      foreach (Fa_Mst_Nrrtn lFa_Mst_Nrrtn in pList)
      {
        if (UtilsString.HasContent(lFa_Mst_Nrrtn.Narration))
        {
          lList.Add(lFa_Mst_Nrrtn);
        }
      }

      return lList.ToArray();
    }
  }// Class
}// NameSpace
