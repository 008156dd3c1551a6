/*
 * Holds two Mst_Anx_Notes arrays, MstAN_Data and MstAN_Del, both empty at start, on a ReqSsnKey
 * base.
 */
namespace BrileNex.ITax0809.Data {
	[System.Serializable()]
	public class MstAnxNoteInfo : Apps0809.Data.ReqSsnKey {
		public Mst_Anx_Notes[] MstAN_Data = new Mst_Anx_Notes[0];
		public Mst_Anx_Notes[] MstAN_Del = new Mst_Anx_Notes[0];

		public MstAnxNoteInfo() { }
	}

}
