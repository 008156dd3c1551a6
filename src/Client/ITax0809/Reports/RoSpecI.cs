using BrileNex.Apps0809.Reports;
using BrileNex.ITax0809.Data;

namespace BrileNex.ITax0809.Reports
{
    /// <summary>
    /// Reference Options.
    /// </summary>
    internal class RoSpecI : ReportOptionsBasic
    {
        #region R. E. S. O. U. R. C. E. S
        /// <summary>
        /// The info.
        /// </summary>
        SpecInfo mInfo = null;
        /// <summary>
        /// The minor info.
        /// </summary>
        MinorInfo mMinorInfo = null;

        /// <summary>
        /// The default of 1 is always replaced by the constructor argument.
        /// </summary>
        int mYearCN = 1;
        #endregion R. E. S. O. U. R. C. E. S

        #region Exposed Properties & Functions
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name = "pClientInfo">The clientInfo.</param>
        /// <param name = "pInfo">The info.</param>
        /// <param name = "pDisplayReport">If set to <c>true</c> [display report].</param>
		public RoSpecI(Mst_Cly_Off pClientInfo,
					 bool pDisplayReport, Apps0809.Data.eModules pModule,
					 SpecInfo pInfo, MinorInfo pMinorInfo, int pYearCN) 
		: base(pClientInfo, pModule , pDisplayReport)
        {
            this.mYearCN = pYearCN;
			mInfo = pInfo;
            mMinorInfo = pMinorInfo;
        }

        /// <summary>
        /// Gets info.
        /// </summary>
        /// <value>The info.</value>
        public SpecInfo Info
        {
            get { return mInfo; }
        }

        /// <summary>
        /// Gets the minor info.
        /// </summary>
        /// <value>The minor info.</value>
        public MinorInfo MinorInfo
        {
            get { return mMinorInfo; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has data.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has data; otherwise, <c>false</c>.
        /// </value>
        public bool HasData
        {
            get
            {
                // Both parts must have data for the module. The && short-circuits, so MinorInfo is
                // not consulted when the main info is empty. The minor check uses the prefix code
                // mapped from the same module. A null mInfo or mMinorInfo throws here.
                return mInfo.HasData(this.ReportModule) && 
						mMinorInfo.HasData(MinorInfo.GetPFixCdByModule(ReportModule));
            }
        }
        #endregion Exposed Properties & Functions
    }
}
