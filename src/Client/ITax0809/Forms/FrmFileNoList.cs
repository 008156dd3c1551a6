/*
 * Shows a modal list of clients, either current ones loaded through the ITax manager or
 * previous-period ones passed in, and lets the user pick one by double-click or Enter. Each
 * constructor runs InitializeComponent, then CustomInitialize, then a RetrieveData overload that
 * fills mAllLviItems and sorts by the first column. mAllLviItems stays the full set: filtering and
 * reset rebuild the visible items from it, and sorting reorders only the visible items. Picking a
 * row sets SelectedClient or SelectedPrevClient, which may ask for the file password. When
 * mSetClient is true, a confirmed current client also becomes the manager's CurrentClient.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;

using BrileNex.Apps0809.Data;
using BrileNex.Apps0809.Forms;
using BrileNex.Apps0809.Library;
using BrileNex.ITax0809.Data;

using tattva2.forms;

#endregion

namespace BrileNex.ITax0809.Forms
{
	internal partial class FrmFileNoList : Form
	{
		#region Fields
		iClientInterface mClientInterface = null;
		iGuiITax mDataMngr = null;

		bool mSetClient = true;					// Flags as to whether the Selected Client is to be "SET"

		Mst_Cly_Off mSelectedClient = null;		// Selected Client ...
		Mst_Cly_Off[] mClients = new Mst_Cly_Off[] { };

		Mst_Cly_Group[] mGroups = new Mst_Cly_Group[] { };

		List<string> lstAoCodes = new List<string>();		// To Store AO Codes of Old Clients

		List<string> lstWardNos = new List<string>();		// To Store Ward Nos of Old Clients


		/// <summary>
		/// Full set of list items built at load time; filtering always starts from this list, so a
		/// shorter filter can bring back rows a longer one removed.
		/// </summary>
		List<ListViewItem> mAllLviItems = new List<ListViewItem>();
		#endregion

		/// <summary>
		/// Column last sorted by SortLviByColumnHeader; -1 means none yet, so the first sort of any
		/// column is ascending.
		/// </summary>
		int mLastSortedCol = -1;

        cyraVel.Library0708.Mst_Cly_Off mSelectedPrevClient = null;
		
		#region Constructors

		/// <summary>
		/// Same as the two-argument constructor with pSetClient true, so a confirmed selection
		/// becomes the current client.
		/// </summary>
		public FrmFileNoList(iClientInterface pClientInterface)
			: this(pClientInterface, true)
		{
		}

		public FrmFileNoList(iClientInterface pClientInterface, bool pSetClient)
		{
			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;

			mSetClient = pSetClient;

			// Controls must exist before CustomInitialize and RetrieveData use listView and
			// cmbFilter.
			InitializeComponent();
			CustomInitialize();

            RetrieveData();
		}

		/// <summary>
		/// Lists previous-period clients; mClients and mGroups stay empty, so the indexers,
		/// Clients, Groups and the dictionary properties return nothing for this form.
		/// </summary>
		public FrmFileNoList(iClientInterface pClientInterface, bool pSetClient, cyraVel.Library0708.Mst_Cly_Off[] pPrvsClients, cyraVel.Library0708.Mst_Cly_Group[] pPrvsGroups)
		{
			mSetClient = pSetClient;

			mClientInterface = pClientInterface;
			mDataMngr = mClientInterface.ITax;

			InitializeComponent();
			CustomInitialize();

			RetrieveData(pPrvsClients, pPrvsGroups);
		}

		#endregion

        public cyraVel.Library0708.Mst_Cly_Off SelectedPrevClient
        {
            get { return mSelectedPrevClient; }
            set
            {
                if (value != null)
                {
                    //If mSetClient is True …do the following ……..else – simply set the property   
                    if (mSetClient == true)
                    {
                        // An empty RVak means the file has no password and is accepted without a
                        // prompt.
                        bool PasswordConfirmed = (value.RVak.Length == 0);
                        if (PasswordConfirmed == false)
                        {
                            InputForm inputForm = new InputForm();
                            inputForm.Text = "Enter File Password";
                            inputForm.TextBox.PasswordChar = '*';
                            inputForm.ShowDialog();

                            PasswordConfirmed = inputForm.Input.Equals(value.RVak);
                        }

                        // Unlike SelectedClient, this never sets the manager's CurrentClient; a
                        // refused password leaves the property null.
                        mSelectedPrevClient = PasswordConfirmed ? value : null;
                    }
                    else
                    {
                        mSelectedPrevClient = value;
                    }
                }
                else
                {
                    mSelectedPrevClient = null;
                }
            }
        }
        
        /// <summary>
		/// Returns the Client Details
		/// </summary>
		public Mst_Cly_Off this[string pCustCd]
		{
			// Linear scan of mClients; returns the first client whose Cust_Cd matches, or null if
			// none does.
			get
			{
				Mst_Cly_Off oHitClient = null;

				foreach (Mst_Cly_Off client in mClients)
				{
					if (client.Cust_Cd.Equals(pCustCd))
					{
						oHitClient = client;
						break;
					}
				}

				return oHitClient;
			}
		}

		/// <summary>
		/// Returns the Client Details
		/// </summary>
		public Mst_Cly_Off this[long pCustId]
		{
			// Same first-match scan by Cust_Id; null when no client has that id.
			get
			{
				Mst_Cly_Off oHitClient = null;

                foreach (Mst_Cly_Off client in mClients)
				{
					if (client.Cust_Id == pCustId)
					{
						oHitClient = client;
						break;
					}
				}

				return oHitClient;
			}
		}

		#region Properties
		#region – SELECTED CLIENT PROPERTY [ READ ] –

		/// <summary>
		/// Property – Readonly – Returns the selected Client
		/// </summary>
		public Mst_Cly_Off SelectedClient
		{
			get { return mSelectedClient; }
			// The value is stored before the password check and cleared again if the password
			// is refused; CurrentClient is set only on a confirmed password.
			private set
			{
				mSelectedClient = value;

				//If mSetClient is True …do the following ……..else – simply set the property
				if (mSetClient == true && value != null)
				{
					bool PasswordConfirmed = (value.RVak.Length == 0);
					if (PasswordConfirmed == false)
					{
						InputForm inputForm = new InputForm();
						inputForm.Text = "Enter File Password";
						inputForm.TextBox.PasswordChar = '*';
						inputForm.ShowDialog();

						// The typed text must equal RVak exactly; anything else clears
						// mSelectedClient below.
						PasswordConfirmed = inputForm.Input.Equals(value.RVak);
					}

					if (PasswordConfirmed == true)
					{
						// Set the Client (Current Client)
						mClientInterface.ITax.CurrentClient = value;
					}
					else
					{
						mSelectedClient = null;
					}
				}
			}
		}

		#endregion

		#region – CLIENT COLLECTION PROPERTY [ READ ] –

		public Mst_Cly_Off[] Clients
		{
			[System.Diagnostics.DebuggerStepThrough]
			get { return mClients; }
		}

		#endregion

        #region – GROUP COLLECTION PROPERTY [ READ ] –

        public Mst_Cly_Group[] Groups
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return mGroups; }
        }

        #endregion

        #endregion

        #region Functions

        #region – CUSTOMISE –

		private void CustomInitialize()
		{
			// Setup THIS properties
			this.SuspendLayout();

			// Send The Close Button to the Back
			btnCancel.SendToBack();

			// Properties
			Utils_Gui.SetFormProperties(this, ConstantsGui.KlrForm, null, null);

			// Setup Filtering
			SetupFiltering();

			this.ResumeLayout(false);
		}

		#endregion

		#region – SETUP FILTERING –

		/// <summary>
		/// Initializes the Filtering
		/// </summary>
		private void SetupFiltering()
		{
			// One entry per column with the ColumnHeader itself as value; TxtChFilter reads it
			// back from SelectedValue to find the sub-item index.
			List<ListControlItem> lstLvItems = new List<ListControlItem>();
            foreach (ColumnHeader ch in listView.Columns)
				lstLvItems.Add(new ListControlItem(ch.Text, ch));

            ListControlItem.AssignListToListControl(cmbFilter, lstLvItems);
		}

		#endregion

		#region – RETRIEVE DATA –

		private void RetrieveData()
		{
			mClients = mDataMngr.ClientsRetrieve();			
			// mGroups must be set before DicGroups is read, because that property builds its
			// dictionary from mGroups.
			mGroups = mDataMngr.GroupsRetrieve().Groups;
			
			// Collect the Dictionary for listing
			Dictionary<long, Mst_Cly_Group> htGroups = DicGroups;

			// Manage the List
			foreach (Mst_Cly_Off client in mClients)
				mAllLviItems.Add(client.Lvi(htGroups));

			listView.Items.AddRange(mAllLviItems.ToArray());

			// mLastSortedCol is still -1 here, so this sorts ascending by File # and the first
			// click on that header reverses it.
			SortLviByColumnHeader(0);
		}

		private void RetrieveData(cyraVel.Library0708.Mst_Cly_Off[] pPrvsClients, cyraVel.Library0708.Mst_Cly_Group[] pPrvsGroups)
		{
            // Collecting the Dictionary
            Dictionary<long, cyraVel.Library0708.Mst_Cly_Group> dicGroups = new Dictionary<long, cyraVel.Library0708.Mst_Cly_Group>();
            // A later group with the same Grp_Id replaces an earlier one.
            foreach (cyraVel.Library0708.Mst_Cly_Group grp in pPrvsGroups)
                dicGroups[grp.Grp_Id] = grp;
			
			// Manage the List
            foreach (cyraVel.Library0708.Mst_Cly_Off client in pPrvsClients)
                mAllLviItems.Add(client.Lvi(dicGroups));

			listView.Items.AddRange(mAllLviItems.ToArray());

			SortLviByColumnHeader(0);
		}
		#endregion

		#region About Clients, Groups, AOCodes and Ward Nos
		/// <summary>
		/// Returns the Dictionary collection for the Groups List
		/// </summary>
		public Dictionary<long, Mst_Cly_Group> DicGroups
		{
			get
			{
                // A new dictionary is built on every read; duplicate Grp_Id values keep the last
                // group.
                Dictionary<long, Mst_Cly_Group> hashGrps = new Dictionary<long, Mst_Cly_Group>();
				foreach (Mst_Cly_Group group in mGroups)
					hashGrps[group.Grp_Id] = group;

				return hashGrps;
			}
		}

		/// <summary>
		/// Returns the Dictionary collection for the Clients List
		/// </summary>
		public Dictionary<long, Mst_Cly_Off> DicClients
		{
			get
			{
				Dictionary<long, Mst_Cly_Off> hash = new Dictionary<long, Mst_Cly_Off>();
				foreach (Mst_Cly_Off client in mClients)
					hash[client.Cust_Id] = client;

				return hash;
			}
		}

		/// <summary>
		/// Gets the All AO Codes Present here
		/// </summary>
		public List<string> AoCodes
		{
			get
			{
				// Keys give one entry per distinct AO code, then the list is sorted; for codes B,
				// A, B the result is A, B.
				Dictionary<string, string> htAo = new Dictionary<string, string>();
				foreach (Mst_Cly_Off client in mClients)
				{
					string ao = client.Ao_Code;
					if (!htAo.ContainsKey(ao))
						htAo[ao] = ao;
				}

				List<string> lstAo = new List<string>(htAo.Keys);
				lstAo.Sort();

				return lstAo;
			}
		}

		/// <summary>
		/// Gets the All Ward Nos Present here
		/// </summary>
		public List<string> WardNos
		{
			get
			{
                // Same distinct-and-sort approach as AoCodes, applied to Ward_No.
                Dictionary<string, string> htWard = new Dictionary<string, string>();
				foreach (Mst_Cly_Off client in mClients)
				{
					string ward = client.Ward_No;
					if (!htWard.ContainsKey(ward))
						htWard[ward] = ward;
				}

				List<string> lstWard = new List<string>(htWard.Keys);
				lstWard.Sort();

				return lstWard;
			}
		}
		#endregion

		#region – LVI DOUBLE CLICK –

		private void DblClickListView(object sender, EventArgs e)
		{
			SelectFileNo();
		}

		#endregion

		#region – ENTER KEY UP IN LVI –
		private void KeyUpListView(object sender, KeyEventArgs e)
		{
			// Only a bare Enter selects; Shift+Enter and similar combinations are ignored.
			if (e.KeyCode == Keys.Return && e.Modifiers == Keys.None)
			{
				SelectFileNo();
				e.Handled = true;
			}
		}

		private void SelectFileNo()
		{
			// With MultiSelect off this is 0 or 1; 0 shows the warning and keeps the dialog open.
			if (listView.SelectedItems.Count == 1)
			{
                object objSelTag =listView.SelectedItems[0].Tag;
                try
                {
                    // The exact runtime type of the tag decides which property receives it; a
                    // previous-period client goes to SelectedPrevClient.
                    if (objSelTag.GetType().Equals(typeof(cyraVel.Library0708.Mst_Cly_Off)))
                    {
                        SelectedPrevClient = (cyraVel.Library0708.Mst_Cly_Off)listView.SelectedItems[0].Tag;
                    }
                    else
                    {
                        SelectedClient = (Mst_Cly_Off)listView.SelectedItems[0].Tag;
                    }
                }
                catch (InvalidCastException InvdCstExp_)
                {
                    MessageBox.Show(InvdCstExp_.StackTrace);
                }
				// The form closes even if the password was refused, leaving the chosen property
				// null.
				Close();
			}
			else
			{
				MessageBox.Show("Please Select a FILE # to work with  . . .",
				                " Invalid FILE Selection !!",
				                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		#endregion

		#region – SELECT FILE # TO BE WORKED UPON –

		/// <summary>
		/// Select a File # to be worked upon
		/// </summary>
		public void ShowDialog(string pCustCd)
		{
			Mst_Cly_Off macClient = null;
			
			// Looks the code up without showing the list; a match goes through the SelectedClient
			// setter, which may prompt for the password.
			if (pCustCd != null && mClients != null && mClients.Length > 0)
			{
				foreach (Mst_Cly_Off client in mClients)
				{
					if (client.Cust_Cd.Equals(pCustCd))
					{
						macClient = client;
						break;
					}
				}
			}

			SelectedClient = macClient;
			// The list is shown only when no client was found or the password was refused.
			if (SelectedClient == null)
				base.ShowDialog();
		}
		#endregion

		#region – INNER CONTROLS – OTHER EVENT METHODS –

		#region – FILTER and CANCEL METHODS –

		private void ClickBtnCancel(object sender, EventArgs e)
		{
			Close();
		}

		#region – TEXT CHANGED –
		private void TxtChFilter(object sender, EventArgs e)
		{
			// Return if no filter is defined
			if (cmbFilter.SelectedIndex == -1)
				return;

			string txtVal = tbFilter.Text;
			if (txtVal.Length > 0)
			{
				// Collect the Desired Columns Index
                ColumnHeader cols = (ColumnHeader)cmbFilter.SelectedValue;
				// Column position equals the sub-item index, because each list item holds one
				// sub-item per column.
				int index = listView.Columns.IndexOf(cols);

				// Collected the Desired
				List<ListViewItem> lstDesiredLviItems = new List<ListViewItem>();
				foreach (ListViewItem lvi in mAllLviItems)
				{
					// Prefix match on the chosen cell; tbFilter upper-cases input, so typing "AB"
					// on the Name column keeps rows whose name starts with "AB".
					if (lvi.SubItems[index].Text.StartsWith(txtVal))
						lstDesiredLviItems.Add(lvi);
				}

				// The filtered rows keep their mAllLviItems order, not the current sort order.
				listView.Items.Clear();
				listView.Items.AddRange(lstDesiredLviItems.ToArray());
			}
			else
			{
				ResetFilter();
			}
		}

		#endregion

		#region – RESET BUTTON [ ChBtnResetFilter ] –
		private void ClickBtnResetFilter(object sender, EventArgs e)
		{
			ResetFilter();
		}
		#endregion

		#region Functions - Reset Filter
		/// <summary>
		/// Method to Resets the Filters
		/// </summary>
		private void ResetFilter()
		{
			// Clearing the text fires TxtChFilter, which sees empty text and calls this method
			// again; the nested call sets the same empty text and ends there.
			tbFilter.Text = string.Empty;

			listView.Items.Clear();
			// Restores every row in load order; any earlier column sort is not reapplied.
			listView.Items.AddRange(mAllLviItems.ToArray());
		}
		#endregion

		#endregion

		#region [[ METHODS – SORTING ]]

		#region – EVENT METHOD – CLICK LVI CH –
		/// <summary>
		/// Method -- to Handle Clicking the Column Yields Sorting On it.
		/// </summary>
		private void ClickLviCh(object sender, ColumnClickEventArgs e)
		{
			SortLviByColumnHeader(e.Column);
		}
		#endregion


		#region – METHOD – Sorts the Lvi according to The Columns –

		/// <summary>
		/// Method -- to Sort the LVI according to the Column Header
		/// </summary>
		/// <param name="lColIndex">Column according to whcih the LvItems are to be sorted</param>
		private void SortLviByColumnHeader(int lColIndex)
		{
			List<ListViewItem> lstRef = new List<ListViewItem>();

			// For Columns other than the last 
			if (lColIndex != mLastSortedCol)
			{
				while (lstRef.Count < listView.Items.Count)
				{
					// Insertion sort by the column's text: walk back from the end of lstRef until
					// an item compares strictly smaller, then insert after it. For B, A, C: [B],
					// then A goes first giving [A, B], then C goes last giving [A, B, C].
					int lNextIndex = lstRef.Count - 1;

					ListViewItem lviToBeInserted = listView.Items[lstRef.Count];
					while (lNextIndex >= 0)
					{
						// Equal texts do not break the loop, so a newer item goes before its
						// equals.
						if (lviToBeInserted.SubItems[lColIndex].Text.CompareTo(lstRef[lNextIndex].SubItems[lColIndex].Text) > 0)
							break;
						lNextIndex--;
					}

					lstRef.Insert(lNextIndex + 1, lviToBeInserted);
				}

				mLastSortedCol = lColIndex;
			}
			else
			{
				// For the Last Sorted Colum
				foreach (ListViewItem lvi in listView.Items)
				{
					// Same column clicked again: inserting each item at the front reverses the
					// current order, toggling ascending and descending.
					lstRef.Insert(0, lvi);
				}
			}

			listView.Items.Clear();
			listView.Items.AddRange(lstRef.ToArray());
		}
		#endregion

		#endregion

		#endregion
        #endregion
    }
}
