/*
 * Holds the choices for the category listing that RepCatgryList reads: the ClientGroupHelper with
 * its client and group dictionaries, the array of categories to print, and the category group id
 * used to narrow that array.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;

using tattva2.forms;

using abstraction.reporting;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Library;
using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;
using BrileNex.Apps0809.Forms;

namespace BrileNex.ITax0809.Reports
{
  internal class RoCatgryList : ReportOptionsBasic
  {
    iClientInterface mClientInterface = null;
    ClientGroupHelper mClientGroupHelper = null;

    /// <summary>
    /// -1 is the value RepCatgryList treats as "no group filter", so all categories are listed by
    /// default.
    /// </summary>
    Int64 mValGroupId = -1;
    /// <summary>
    /// Starts empty, so RepCatgryList.DefineLogic produces nothing until categories are assigned.
    /// </summary>
    Mst_Cly_Category [] mClyCatgrys = new Mst_Cly_Category[] { };

    public RoCatgryList(iClientInterface pClientInterface, Mst_Cly_Off pClientInfo, bool pDisplayReport)
      : base(pClientInfo, eModules.USTax_MisCatgryList, pDisplayReport)
    {
      mClientInterface = pClientInterface;
    }
    public iClientInterface ClientInterfce
    {
      get { return mClientInterface; }
    }
    public Int64 CtgryGroupId
    {
      get { return mValGroupId; }
      set { mValGroupId = value; }
    }

    [Browsable(false)]
    public ClientGroupHelper ClientGroupHelper
    {
      get { return mClientGroupHelper; }
      set { mClientGroupHelper = value; }
    }

    public Mst_Cly_Category[] ClyCatgrys
    {
        get { return mClyCatgrys; }
        set { mClyCatgrys = value; }
    }
  }
}
