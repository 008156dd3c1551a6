using System;
using System.Drawing;
using System.Windows.Forms;

using TXTextControl;

namespace BrileNex.Apps0809.Reports
{
	/// <summary>
	/// A panel holding the document control a "Document" report is made in and shown with.
	/// </summary>
	internal class PnlTx : UserControl
	{
		private TextControl mTx;

		public PnlTx()
		{
			mTx				= new TextControl();
			mTx.Location	= new Point(0, 0);
			mTx.Size		= new Size(645, 393);
			mTx.Anchor		= AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			mTx.Name		= "Tx";
			this.Controls.Add(mTx);
			this.Size		= new Size(765, 393);
		}

		public TextControl Tx
		{
			get { return mTx; }
		}
	}
}
