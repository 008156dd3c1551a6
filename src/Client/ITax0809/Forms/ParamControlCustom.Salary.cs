/*
 * Turns edits to salary-related parameter rows into Anx_Sal_Othr records collected in a list.
 * SaveData first calls RemoveExistingData, then picks a handler by the parameter's P_Fix_Cd, and
 * codes without a dedicated handler go to SaveIfNotZero. Each handler accepts only a single edited
 * row, wraps it in a typed Salary view, and skips it when the received amount is not above zero or
 * the row is empty. Otherwise the row goes through AssignValuesToParamObject and is appended to
 * pData. If the view reports the row invalid, it is still kept, but the event is cancelled with a
 * message asking the user to complete it or enter zero.
 */
using System.Collections.Generic;

using log4net;
using log4net.Util;

using BrileNex.ITax0809.Data;
using BrileNex.ITax0809.Library;

namespace BrileNex.ITax0809.Forms
{
    /// <summary>
    /// Salary-specific save logic layered on ParamControlHelper and bound to a ParamControl through
    /// the base constructor.
    /// </summary>
    class ParamControlHelperSalary : ParamControlHelper<Anx_Sal_Othr>
    {
        /// <summary>
        /// One logger for the class, keyed by its full type name; it is used only for debug traces
        /// on the validation paths.
        /// </summary>
        private static readonly ILog sLogger = LogManager.GetLogger(typeof(ParamControlHelperSalary).FullName);
        public ParamControlHelperSalary(ParamControl lCtrl): base(lCtrl){}

        /// <summary>
        /// pCtr arrives by value, so any advance the handlers make through their ref parameter
        /// stays within this call and the caller's counter is unchanged.
        /// </summary>
        public override void SaveData(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, int pCtr)
        {
            // Runs before dispatch for every code, so a handler that later skips the row adds
            // nothing back in its place.
            RemoveExistingData(pData, pEvent);
            // Codes must match exactly, including case; for example '01PrkRFQ' reaches SaveRfq,
            // while '01prkrfq' falls through to the default branch.
            switch (pEvent.Param.P_Fix_Cd)
            {
                // The 01_Mn_ codes gate on a received amount above zero, while the 01Prk codes
                // gate on the row not being empty.
                case "01_Mn_HRA":
                    SaveHra(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_Gratuity":
                    SaveGrat(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_VolRtrmnt":
                    SaveVolRtrmnt(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_LvEncshmnt":
                    SaveLvEncsh(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_ConvncAllwc":
                    SaveConvync(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_CmmtdPnsn":
                    SaveCmtdPnsn(pData, pEvent, ref pCtr);
                    break;
                case "01_Mn_Rtrncmnt":
                    SaveRtrnchmt(pData, pEvent, ref pCtr);
                    break;
                case "01PrkRFQ":
                    SaveRfq(pData, pEvent, ref pCtr);
                    break;
                case "01PrkCraG":
                    SaveCra_G(pData, pEvent, ref pCtr);
                    break;
                case "01PrkCraO":
                    SaveCra_O(pData, pEvent, ref pCtr);
                    break;
                case "01PrkCraL":
                    SaveCra_L(pData, pEvent, ref pCtr);
                    break;
                case "01PrkCraH":
                    SaveCra_H(pData, pEvent, ref pCtr);
                    break;
                case "01PrkEF":
                    SaveEducFaclty(pData, pEvent, ref pCtr);
                    break;
                case "01PrkMC":
                    SaveMCar(pData, pEvent, ref pCtr);
                    break;
                default:
                    // Any other code, including a null P_Fix_Cd, which a C# string switch sends to
                    // default, is handled by SaveIfNotZero.
                    SaveIfNotZero(pData, pEvent, ref pCtr);
                    break;
            }
        }

        /// <summary>
        /// Handles house rent allowance; exactly one row must be in pEvent.Data, and zero or
        /// several rows leave pData untouched.
        /// </summary>
        private void SaveHra(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            sLogger.Debug("validating hra");    

            if (pEvent.Data.Count == 1)
            {
                // The cast throws InvalidCastException if the row is not an Anx_Sal_Othr.
                SalaryHra lRow = new SalaryHra((Anx_Sal_Othr)pEvent.Data[0]);
                // A zero or negative HraReceived means there is nothing to save; for example, 0.0
                // skips the row even when other HRA fields are filled in.
                if (lRow.HraReceived > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        sLogger.Debug("hra is valid");
                        // Assignment runs before the add, and pCtr is passed by reference so that
                        // AssignValuesToParamObject can update it.
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("hra is invalid");

                        // The incomplete row is still stored so the user's entries are kept; only
                        // after that are the cancel flag and its message set on the event for the
                        // caller to act on.
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  HRA  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed HRA as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as SaveHra for gratuity, gated on GratReceived above zero; unlike SaveHra,
        /// only the invalid branch writes a debug line.
        /// </summary>
        private void SaveGrat(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryGratuity lRow = new SalaryGratuity((Anx_Sal_Othr)pEvent.Data[0]);
                if (lRow.GratReceived > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Gratuity is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        // Cancelling only flags the event; the invalid row has already been added
                        // to pData above.
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  GRATUITY  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed GRATUITY as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Voluntary retirement, gated on VR_Rcvd above zero; a single row is required, as in the
        /// other handlers.
        /// </summary>
        private void SaveVolRtrmnt(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryVolRtrmnt lRow = new SalaryVolRtrmnt((Anx_Sal_Othr)pEvent.Data[0]);
                if (lRow.VR_Rcvd > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Vr is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  VR  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed VR as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Leave encashment, gated on LvE_Rcvd above zero; an invalid row is kept and the event
        /// cancelled, as for HRA.
        /// </summary>
        private void SaveLvEncsh(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryLvEncshmnt lRow = new SalaryLvEncshmnt((Anx_Sal_Othr)pEvent.Data[0]);
                if (lRow.LvE_Rcvd > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Lv.E is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  LEAVE ENCASHMENT  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed LEAVE ENCASHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Conveyance, gated on Convyc_Rcvd above zero.
        /// </summary>
        private void SaveConvync(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryConvync lRow = new SalaryConvync((Anx_Sal_Othr)pEvent.Data[0]);
                if (lRow.Convyc_Rcvd > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Convc. is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  CONVEYANCE  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed CONVEYANCE as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Commuted pension, gated on CP_Rcvd above zero.
        /// </summary>
        private void SaveCmtdPnsn(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCmmtdPnsn lRow = new SalaryCmmtdPnsn((Anx_Sal_Othr)pEvent.Data[0]);
                if (lRow.CP_Rcvd > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Commuted Pension. is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  COMMUTED PENSION  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed COMMUTED PENSION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Retrenchment, gated on RtrncmntRcvd above zero; this is the last amount-gated handler.
        /// </summary>
        private void SaveRtrnchmt(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryRtrnchmnt lRow = new SalaryRtrnchmnt((Anx_Sal_Othr)pEvent.Data[0]);
                if (lRow.RtrncmntRcvd > 0.0)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Retrenchment is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RETRENCHMENT  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed RETRENCHMENT as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Perquisite handlers from here on test IsEmpty instead of an amount, so SalaryRfq alone
        /// decides whether the row has anything worth saving.
        /// </summary>
        private void SaveRfq(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryRfq lRow = new SalaryRfq((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("RFQ is invalid");
                        
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                        
                        // The message names RFQ, and the debug line above names it too.
                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RFQ  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed RFQ as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Rental accommodation variant G; it shares its flow with the O, L and H variants below,
        /// which differ only in the Salary view type.
        /// </summary>
        private void SaveCra_G(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCra_G lRow = new SalaryCra_G((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-G is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        // All four rental accommodation variants use this same message text, so
                        // only the debug line tells which variant failed.
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Rental accommodation variant O, handled through SalaryCra_O with the same single-row and
        /// IsEmpty gates.
        /// </summary>
        private void SaveCra_O(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCra_O lRow = new SalaryCra_O((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-O is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Rental accommodation variant L, handled through SalaryCra_L.
        /// </summary>
        private void SaveCra_L(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCra_L lRow = new SalaryCra_L((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-L is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Rental accommodation variant H, handled through SalaryCra_H.
        /// </summary>
        private void SaveCra_H(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryCra_H lRow = new SalaryCra_H((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Cra-H is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  RENTAL ACCOMMODATION  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed RENTAL ACCOMMODATION as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Educational facility perquisite, gated on SalaryEduFacility not being empty.
        /// </summary>
        private void SaveEducFaclty(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryEduFacility lRow = new SalaryEduFacility((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("Educ.F is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  EDUCATIONAL FACILITY  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed EDUCATIONAL FACILITY as  '0'  &  Proceed . . .";
                    }
                }
            }
        }

        /// <summary>
        /// Motor car perquisite, the last dedicated case in SaveData's switch; a single row is
        /// required, and an invalid row is kept while the event is cancelled.
        /// </summary>
        private void SaveMCar(List<Anx_Sal_Othr> pData, ParamRowChangedEventArgs pEvent, ref int pCtr)
        {
            if (pEvent.Data.Count == 1)
            {
                SalaryMCar lRow = new SalaryMCar((Anx_Sal_Othr)pEvent.Data[0]);
                if (!lRow.IsEmpty)
                {
                    if (lRow.IsValid)
                    {
                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);
                    }
                    else
                    {
                        sLogger.Debug("M Car is invalid");

                        AssignValuesToParamObject(pEvent, ref pCtr, lRow.RowData);
                        pData.Add(lRow.RowData);

                        pEvent.Cancel = true;
                        pEvent.CancelMessage = "Some  MOTOR CAR  Informations are Not Filled  !!"
                                                + "\n\nFill fully,  else feed MOTOR CAR as  '0'  &  Proceed . . .";
                    }
                }
            }
        }
    }
}
