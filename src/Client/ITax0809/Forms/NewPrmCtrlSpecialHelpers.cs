using System.Collections.Generic;

using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;
using log4net;

namespace BrileNex.ITax0809.Forms
{
    // special handlers are defined in this class that belongs to
    // 'new version of parameter control') [NewPrmCtrl]

    internal class NewPrmCtrlEventArgs : System.ComponentModel.CancelEventArgs
    {
        /// <summary>
        /// Carries one validate-before-save pass. Cancel and CancelMessage tell the caller to stop
        /// saving, and CurrFinal holds the rows that should remain in the grid afterwards.
        /// </summary>
        private NewPrmCtrl mNpc = null;
        private System.Collections.IList mCurrFinal = null;
        private string mCancelMsg = null;

        public NewPrmCtrlEventArgs(NewPrmCtrl pNpc)
        {
            this.mNpc = pNpc;
            // Copies the grid rows into a separate ArrayList. CurrFinal therefore holds the
            // unfiltered rows until a handler replaces it, and a handler that never assigns
            // CurrFinal leaves every row in place.
            this.mCurrFinal = new System.Collections.ArrayList(pNpc.CurrData());
        }

        public NewPrmCtrl Npc
        {
            get
            {
                return this.mNpc;
            }
        }

        /// <summary>
        /// Reads the live rows through the control on each call, unlike CurrFinal, which is the
        /// snapshot taken at construction or the list a handler assigned.
        /// </summary>
        public List<T> CurrData<T>()
        {
            return this.mNpc.CurrData<T>();
        }

        /// <summary>
        /// The parameter whose grid is being validated; the zero-filter handlers write the total of
        /// the kept rows into its P_Amount.
        /// </summary>
        public Data.Parameter Param
        {
            get
            {
                return this.mNpc.CurrentParam;
            }
        }

        /// <summary>
        /// Handlers replace the whole list rather than editing it, and the list type depends on the
        /// handler: List&lt;T&gt;, D6aCollection or BpOthrColl.
        /// </summary>
        public System.Collections.IList CurrFinal
        {
            get
            {
                return this.mCurrFinal;
            }
            set
            {
                this.mCurrFinal = value;
            }
        }

        /// <summary>
        /// Set only together with Cancel; it stays null when no handler cancels.
        /// </summary>
        public string CancelMessage
        {
            get
            {
                return this.mCancelMsg;
            }
            set
            {
                this.mCancelMsg = value;
            }
        }
    }

    // a base class for special handling of Parameter Objects

    internal class NewPrmCtrlHelper<T> where T : Data.iParameterObject
    {
        /// <summary>
        /// Zero-amount rows are dropped by default. Setting this to false keeps them in
        /// SaveIfNotZero, but the SaveIfAnyItemNotZero overrides and the single-row salary handlers
        /// apply their own tests and never read it.
        /// </summary>
        private bool mIgnoreAmountZero = true;

        public bool IgnoreAmountZero
        {
            get
            {
                return this.mIgnoreAmountZero;
            }
            set
            {
                this.mIgnoreAmountZero = value;
            }
        }

        public virtual void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            // Row numbering starts at 1 on every validation pass.
            int lCtr = 1;
            this.HandleValidateDataEvent(pEvent, lCtr);
        }

        /// <summary>
        /// The start value is passed on to the numbering. Overrides of the one-argument overload
        /// call their own routines and skip this overload.
        /// </summary>
        public virtual void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent, int pCtr)
        {
            this.SaveIfNotZero(pEvent, ref pCtr);
        }

        protected void SaveIfNotZero(NewPrmCtrlEventArgs pEvent)
        {
            int lCtr = 1;
            // The returned counter is discarded; only the changes made to pEvent matter here.
            lCtr = this.SaveIfNotZero(pEvent, ref lCtr);
        }

        /// <summary>
        /// Keeps the rows in grid order, sums their P_Amount into Param.P_Amount and returns the
        /// counter after the last kept row. An empty grid gives an empty CurrFinal and a total of
        /// 0. Example with IgnoreAmountZero set: amounts 100, 0 and 250 keep two rows and set the
        /// total to 350.
        /// </summary>
        private int SaveIfNotZero(NewPrmCtrlEventArgs pEvent, ref int lCtr)
        {
            double lAmt = 0;
            System.Collections.Generic.List<T> lSaveColl = new System.Collections.Generic.List<T>();
            foreach (T lCurDat in pEvent.Npc.CurrData<T>())
            {
                // An exact equality test, so only an amount of exactly zero is skipped, and only
                // while IgnoreAmountZero is true.
                if (this.IgnoreAmountZero && lCurDat.P_Amount == 0)
                    continue;  //Scope: drop the object that has zero amount

                // Numbering and copied fields are applied to kept rows only, so a skipped row
                // keeps whatever values it had.
                this.AssignValuesToParamObject(pEvent, ref lCtr, lCurDat);
                lAmt += lCurDat.P_Amount;
                lSaveColl.Add(lCurDat);
                lCtr++;
            }

            // rewrite the contents of the current datagrid with filtered contents
            pEvent.CurrFinal = lSaveColl;

            // reassign total amount
            pEvent.Param.P_Amount = lAmt;

            return lCtr;
        }

        /// <summary>
        /// Stamps a kept row with the parameter's data. The row receives the value of pCtr passed
        /// in, and the caller moves its own counter on.
        /// </summary>
        protected void AssignValuesToParamObject(NewPrmCtrlEventArgs pEvent, ref int pCtr, T pNewDatum)
        {
            // In a fixed grid the rows keep their own P_Fix_Cd; in any other grid each row takes
            // the parameter's code.
            if (pEvent.Param.IsFixedDataGrid == false)
            {
                pNewDatum.P_Fix_Cd = pEvent.Param.P_Fix_Cd;
            }

            pNewDatum.P_Ctr = pCtr;

            // Sections are copied only while the sections column is shown; otherwise the rows keep
            // their existing P_Sections.
            if (pEvent.Npc.SectionsColumnVisible == true)
            {
                pNewDatum.P_Sections = pEvent.Param.P_Sections;
            }
        }
    }

    // support for handling  : Final Anx II Chpt VIA (D6a)

    internal class NpcDucHelper : NewPrmCtrlHelper<Anx_D6a_Mn>
    {
        /// <summary>
        /// Two codes use the multi-field test below. Every other code falls back to the base
        /// zero-amount filter, which honours IgnoreAmountZero.
        /// </summary>
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            switch (pEvent.Param.P_Fix_Cd)
            {
                case "062_88E":
                case "062_80P":
                    this.SaveIfAnyItemNotZero(pEvent);
                    break;

                default:
                    base.HandleValidateDataEvent(pEvent);
                    break;
            }
        }

        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent)
        {
            int lCtr = 1;
            this.SaveIfAnyItemNotZero(pEvent, ref lCtr);
        }

        /// <summary>
        /// A row is kept when either amount is non-zero or a date is entered, so a row holding only
        /// a date survives. The total still sums P_Amount, not D_Amt1 or D_Amt2. An empty grid
        /// gives an empty D6aCollection and a total of 0.
        /// </summary>
        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            double lAmt = 0;
            D6aCollection lSaveColl = new D6aCollection();
            foreach (Anx_D6a_Mn lCurDat in pEvent.Npc.CurrData<Anx_D6a_Mn>())
            {
                // IgnoreAmountZero is not consulted in this test.
                if (lCurDat.D_Amt1 == 0 && lCurDat.D_Amt2 == 0 && UtilsDate.HasDate(lCurDat.D_Date1) == false)
                    continue;  //Scope: drop the object that has zero amount

                this.AssignValuesToParamObject(pEvent, ref pCtr, lCurDat);
                lAmt += lCurDat.P_Amount;
                lSaveColl.Add(lCurDat);
                pCtr++;
            }

            // rewrite the contents of the current datagrid with filtered contents
            pEvent.CurrFinal = lSaveColl;

            // reassign total amount
            pEvent.Param.P_Amount = lAmt;
        }
    }

    // support for handling  : Final Anx II Chpt II (Salaries) items

    internal class NpcSalaryHelper : NewPrmCtrlHelper<Anx_Sal_Othr>
    {
        /// <summary>
        /// The logger is named after this class. GetCurrentMethod in a field initializer runs
        /// inside the constructor, and the constructor's declaring type is this class.
        /// </summary>
        private log4net.ILog sLogger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Each item handler below receives a counter starting at 1 and examines a single-row grid
        /// only. None of these item handlers changes Param.P_Amount, so the parameter total keeps
        /// its previous value for those codes.
        /// </summary>
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            int lCtr = 1;

            switch (pEvent.Param.P_Fix_Cd)
            {
                case "01_Mn_HRA":
                    this.SaveHra(pEvent, ref lCtr);
                    break;

                case "01_Mn_Gratuity":
                    this.SaveGrat(pEvent, ref lCtr);
                    break;

                case "01_Mn_VolRtrmnt":
                    this.SaveVolRtrmnt(pEvent, ref lCtr);
                    break;

                case "01_Mn_LvEncshmnt":
                    this.SaveLvEncsh(pEvent, ref lCtr);
                    break;

                case "01_Mn_ConvncAllwc":
                    this.SaveConvync(pEvent, ref lCtr);
                    break;

                case "01_Mn_CmmtdPnsn":
                    this.SaveCmtdPnsn(pEvent, ref lCtr);
                    break;

                case "01_Mn_Rtrncmnt":
                    this.SaveRtrnchmt(pEvent, ref lCtr);
                    break;

                case "01PrkRFQ":
                    this.SaveRfq(pEvent, ref lCtr);
                    break;

                case "01PrkCraG":
                    this.SaveCra_G(pEvent, ref lCtr);
                    break;

                case "01PrkCraO":
                    this.SaveCra_O(pEvent, ref lCtr);
                    break;

                case "01PrkCraL":
                    this.SaveCra_L(pEvent, ref lCtr);
                    break;

                case "01PrkCraH":
                    this.SaveCra_H(pEvent, ref lCtr);
                    break;

                case "01PrkEF":
                    this.SaveEducFaclty(pEvent, ref lCtr);
                    break;

                case "01PrkMC":
                    this.SaveMCar(pEvent, ref lCtr);
                    break;

                case "01DdnOthers":
                // "01DdnOthers" and any unlisted code use the generic filter. That filter starts
                // its own counter at 1, so lCtr is not used on this path.
                default:
                    // otherwise save non - zero items only
                    this.SaveIfNotZero(pEvent);
                    break;
            }
        }

        /// <summary>
        /// Only a grid of exactly one row is examined. With no rows or several rows, CurrFinal
        /// becomes an empty list and every row is removed without cancelling.
        /// </summary>
        private void SaveHra(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            sLogger.Debug("validating hra");

            if (lCurDats.Count == 1)
            {
                // The HraReceived and IsValid checks come from this wrapper; RowData is the row
                // that gets numbered and saved.
                Library.SalaryHra lHra = new Library.SalaryHra(lCurDats[0]);

                // save only if hra-received was non - zero
                if (lHra.HraReceived > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lHra.IsValid == true)
                    {
                        sLogger.Debug("hra is valid");
                        // A complete row with HRA received above 0 is kept. A zero or negative
                        // amount leaves the row out and does not cancel the save.
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lHra.RowData);
                        lSaveColl.Add(lHra.RowData);
                    }
                    else
                    {
                        // An incomplete row is still kept in CurrFinal, so the entered values stay
                        // in the grid while Cancel stops the save.
                        sLogger.Debug("hra is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lHra.RowData);
                        lSaveColl.Add(lHra.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        // The '0' route in this message works through the HraReceived > 0 test
                        // above, because a non-positive amount skips validation and drops the row.
                        pEvent.CancelMessage
                            = "Some  HRA  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed HRA as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        /// <summary>
        /// Same rules as SaveHra, keyed on GratReceived. An incomplete row is kept and the save is
        /// cancelled; zero or negative drops the row; any row count other than one empties
        /// CurrFinal.
        /// </summary>
        private void SaveGrat(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            // singular grat item does not have multiple rows
            if (lCurDats.Count == 1)
            {
                Library.SalaryGratuity lGrat = new Library.SalaryGratuity(lCurDats[0]);

                // save only if gratuity received was non - zero
                if (lGrat.GratReceived > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lGrat.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lGrat.RowData);
                        lSaveColl.Add(lGrat.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Gratuity is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lGrat.RowData);
                        lSaveColl.Add(lGrat.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  GRATUITY  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed GRATUITY as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        /// <summary>
        /// Same rules as SaveHra, keyed on VR_Rcvd.
        /// </summary>
        private void SaveVolRtrmnt(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            // singular voluntary-retirement item does not have multiple rows
            if (lCurDats.Count == 1)
            {
                Library.SalaryVolRtrmnt lVR = new Library.SalaryVolRtrmnt(lCurDats[0]);

                // save only if amount received was non - zero
                if (lVR.VR_Rcvd > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lVR.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lVR.RowData);
                        lSaveColl.Add(lVR.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Vr is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lVR.RowData);
                        lSaveColl.Add(lVR.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  VR  Informations are Not Filled  !!"
                                            + "\n\nFill fully,  else feed VR as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        /// <summary>
        /// Same rules as SaveHra, keyed on LvE_Rcvd.
        /// </summary>
        private void SaveLvEncsh(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            // singular leave-encashment item does not have multiple rows
            if (lCurDats.Count == 1)
            {
                Library.SalaryLvEncshmnt lLvEncsh = new Library.SalaryLvEncshmnt(lCurDats[0]);

                // save only if leave encashment was non - zero
                if (lLvEncsh.LvE_Rcvd > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lLvEncsh.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lLvEncsh.RowData);
                        lSaveColl.Add(lLvEncsh.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Lv.E is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lLvEncsh.RowData);
                        lSaveColl.Add(lLvEncsh.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  LEAVE ENCASHMENT  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed LEAVE ENCASHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        /// <summary>
        /// Same rules as SaveHra, keyed on Convyc_Rcvd.
        /// </summary>
        private void SaveConvync(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            // singular conveyance item does not have multiple rows
            if (lCurDats.Count == 1)
            {
                Library.SalaryConvync lConvc = new Library.SalaryConvync(lCurDats[0]);

                // save only if amount received was non - zero
                if (lConvc.Convyc_Rcvd > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lConvc.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lConvc.RowData);
                        lSaveColl.Add(lConvc.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Convc. is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lConvc.RowData);
                        lSaveColl.Add(lConvc.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  CONVEYANCE  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed CONVEYANCE as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        /// <summary>
        /// Same rules as SaveHra, keyed on CP_Rcvd.
        /// </summary>
        private void SaveCmtdPnsn(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            // singular commuted-pension item does not have multiple rows
            if (lCurDats.Count == 1)
            {
                Library.SalaryCmmtdPnsn lCP = new Library.SalaryCmmtdPnsn(lCurDats[0]);

                // save only if amount received was non - zero
                if (lCP.CP_Rcvd > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lCP.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCP.RowData);
                        lSaveColl.Add(lCP.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Commuted Pension. is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCP.RowData);
                        lSaveColl.Add(lCP.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  COMMUTED PENSION  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed COMMUTED PENSION as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        /// <summary>
        /// Same rules as SaveHra, keyed on RtrncmntRcvd.
        /// </summary>
        private void SaveRtrnchmt(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();

            // singular retrenchment item does not have multiple rows
            if (lCurDats.Count == 1)
            {
                Library.SalaryRtrnchmnt lRtrnchmt = new Library.SalaryRtrnchmnt(lCurDats[0]);

                // save only if amount received was non - zero
                if (lRtrnchmt.RtrncmntRcvd > 0)
                {
                    // dont save the datum if any match fields were empty
                    if (lRtrnchmt.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lRtrnchmt.RowData);
                        lSaveColl.Add(lRtrnchmt.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Retrenchment is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lRtrnchmt.RowData);
                        lSaveColl.Add(lRtrnchmt.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  RETRENCHMENT  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed RETRENCHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }

            // final save collection
            pEvent.CurrFinal = lSaveColl;
        }

        private void SaveRfq(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            // The empty list is assigned before it is filled. Later Add calls go to the same
            // object, so CurrFinal still shows them; with no row or several rows it stays empty.
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryRfq lRfq = new Library.SalaryRfq(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lRfq.IsEmpty == false)
                {
                    // This handler tests IsEmpty instead of a received amount. Any input at all
                    // leads to full validation, and a completely blank row is dropped without
                    // cancelling.
                    if (lRfq.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lRfq.RowData);
                        lSaveColl.Add(lRfq.RowData);
                    }
                    else
                    {
                        sLogger.Debug("RFQ is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lRfq.RowData);
                        lSaveColl.Add(lRfq.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  RFQ  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed RFQ as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SaveRfq. The four rental-accommodation handlers share one cancel message,
        /// which does not say which variant is incomplete.
        /// </summary>
        private void SaveCra_G(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryCra_G lCra_G = new Library.SalaryCra_G(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lCra_G.IsEmpty == false)
                {
                    if (lCra_G.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_G.RowData);
                        lSaveColl.Add(lCra_G.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-G is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_G.RowData);
                        lSaveColl.Add(lCra_G.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SaveRfq, with the shared rental-accommodation message.
        /// </summary>
        private void SaveCra_O(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryCra_O lCra_O = new Library.SalaryCra_O(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lCra_O.IsEmpty == false)
                {
                    if (lCra_O.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_O.RowData);
                        lSaveColl.Add(lCra_O.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-O is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_O.RowData);
                        lSaveColl.Add(lCra_O.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SaveRfq, with the shared rental-accommodation message.
        /// </summary>
        private void SaveCra_L(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryCra_L lCra_L = new Library.SalaryCra_L(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lCra_L.IsEmpty == false)
                {
                    if (lCra_L.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_L.RowData);
                        lSaveColl.Add(lCra_L.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-L is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_L.RowData);
                        lSaveColl.Add(lCra_L.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SaveRfq, with the shared rental-accommodation message.
        /// </summary>
        private void SaveCra_H(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryCra_H lCra_H = new Library.SalaryCra_H(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lCra_H.IsEmpty == false)
                {
                    if (lCra_H.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_H.RowData);
                        lSaveColl.Add(lCra_H.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-H is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lCra_H.RowData);
                        lSaveColl.Add(lCra_H.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SaveRfq: a blank row is dropped silently, while an incomplete one is kept
        /// and cancels the save.
        /// </summary>
        private void SaveEducFaclty(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryEduFacility lEdu = new Library.SalaryEduFacility(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lEdu.IsEmpty == false)
                {
                    if (lEdu.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lEdu.RowData);
                        lSaveColl.Add(lEdu.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Educ.F is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lEdu.RowData);
                        lSaveColl.Add(lEdu.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  EDUCATIONAL FACILITY  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed EDUCATIONAL FACILITY as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as SaveRfq: a blank row is dropped silently, while an incomplete one is kept
        /// and cancels the save.
        /// </summary>
        private void SaveMCar(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            List<Anx_Sal_Othr> lCurDats = pEvent.CurrData<Anx_Sal_Othr>();
            List<Anx_Sal_Othr> lSaveColl = new List<Anx_Sal_Othr>();
            pEvent.CurrFinal = lSaveColl;

            if (lCurDats.Count == 1)
            {
                Library.SalaryMCar lmCar = new Library.SalaryMCar(lCurDats[0]);

                // if nothing was input, just proceed silently
                if (lmCar.IsEmpty == false)
                {
                    if (lmCar.IsValid == true)
                    {
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lmCar.RowData);
                        lSaveColl.Add(lmCar.RowData);
                    }
                    else
                    {
                        sLogger.Debug("M Car is invalid");

                        // Still this was valid for Total count
                        this.AssignValuesToParamObject(pEvent, ref pCtr, lmCar.RowData);
                        lSaveColl.Add(lmCar.RowData);

                        // dont save the local datum and cancel saving

                        pEvent.Cancel = true;
                        pEvent.CancelMessage
                            = "Some  MOTOR CAR  Informations are Not Filled  !!"
                            + "\n\nFill fully,  else feed MOTOR CAR as  '0'  &  Proceed . . .";
                    }
                }
            }
        }
    }

    internal class NpcBpHelper : NewPrmCtrlHelper<Anx_BP_Othr>
    {
        /// <summary>
        /// Only "0319_Ded_35AC" uses the two-amount test; other codes use the base zero-amount
        /// filter.
        /// </summary>
        public override void HandleValidateDataEvent(NewPrmCtrlEventArgs pEvent)
        {
            switch (pEvent.Param.P_Fix_Cd)
            {
                case "0319_Ded_35AC":
                    this.SaveIfAnyItemNotZero(pEvent);
                    break;

                default:
                    base.HandleValidateDataEvent(pEvent);
                    break;
            }
        }

        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent)
        {
            int lCtr = 1;
            this.SaveIfAnyItemNotZero(pEvent, ref lCtr);
        }

        /// <summary>
        /// A row is kept when O_Amt1 or O_Amt2 is non-zero, and IgnoreAmountZero is not consulted.
        /// The total still sums P_Amount rather than the two amounts. An empty grid gives an empty
        /// BpOthrColl and a total of 0.
        /// </summary>
        protected void SaveIfAnyItemNotZero(NewPrmCtrlEventArgs pEvent, ref int pCtr)
        {
            double lAmt = 0;
            BpOthrColl lSaveColl = new BpOthrColl();
            foreach (Anx_BP_Othr lCurDat in pEvent.Npc.CurrData<Anx_BP_Othr>())
            {
                if (lCurDat.O_Amt1 == 0 && lCurDat.O_Amt2 == 0)
                    continue;  //Scope: drop the object that has zero amount

                this.AssignValuesToParamObject(pEvent, ref pCtr, lCurDat);
                lAmt += lCurDat.P_Amount;
                lSaveColl.Add(lCurDat);
                pCtr++;
            }

            // rewrite the contents of the current datagrid with filtered contents
            pEvent.CurrFinal = lSaveColl;

            // reassign total amount
            pEvent.Param.P_Amount = lAmt;
        }
    }

}
