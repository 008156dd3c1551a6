/*
 * Pairs a display string with a value so that list controls and grid combo columns can show one
 * and store the other. Equality and hashing use only the value, and sorting uses only the display
 * text. The static helpers read the IList already bound as a control's DataSource, add, remove or
 * clear items in it, then rebind through AssignListToListControl or AssignListToDgvcCombo so the
 * control shows the change. An empty list is never bound, so the control's DataSource goes back to
 * null.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using BrileNex.Apps0809.Library;

namespace BrileNex.Apps0809.Data
{
  public class ListControlItem : IComparable {
    public ListControlItem(string pDisplay, object pValue) {
      mListDisplay = pDisplay;
      mListValue = pValue;
    }

    string mListDisplay;
    object mListValue;
    public string ListDisplay { get { return mListDisplay; } }
    public object ListValue { get { return mListValue; } }

    private const string cListDisplay = "ListDisplay";
    private const string cListValue = "ListValue";
    private static readonly Type sType = typeof(ListControlItem);

    public override string ToString() {
      return ListDisplay;
    }

    /// <summary>
    /// Only ListValue is compared, so ("A", 1) equals ("B", 1); the add and remove helpers rely on
    /// this through IList.Contains and Remove.
    /// </summary>
    public bool Equals(ListControlItem pItem) {
      return ListValue.Equals(pItem.ListValue);
    }
    public override bool Equals(object obj) {
      // Only the exact ListControlItem type takes the value comparison; a derived type falls back
      // to reference equality.
      if (sType.Equals(obj.GetType())) {
        return Equals((ListControlItem)obj);
      } else {
        return base.Equals(obj);
      }
    }
    public override int GetHashCode() {
      // Hashes ListValue so items that are equal by value land in the same bucket, keeping hashing
      // consistent with Equals.
      return ListValue.GetHashCode();
    }

    #region IComparable Members
    public int CompareTo(object obj) {
      if (sType.Equals(obj.GetType())) {
        // Orders by display text through string.CompareTo; an object of any other type compares as
        // 0, the same as an equal item.
        return ListDisplay.CompareTo(((ListControlItem)obj).ListDisplay);
      } else {
        return 0;
      }
    }
    #endregion

    #region _static lib routines
    public static void AssignListToListControl(ListControl lctl, IList pList) {
      // Clearing the source first makes reassigning the same list instance bind anew, which the
      // add, remove and clear helpers depend on.
      lctl.DataSource = null;
      // An empty list is left unbound, so later helpers read a null DataSource and start a fresh
      // ArrayList.
      if (pList.Count > 0) {
        // the members first, so the selection changed by binding already gives the item's value
        lctl.DisplayMember = cListDisplay;
        lctl.ValueMember = cListValue;
        lctl.DataSource = pList;
      }
    }
    public static void AssignListToDgvcCombo(DataGridViewComboBoxColumn dgv, IList pList) {
      dgv.DataSource = null;
      if (pList.Count > 0) {
        dgv.DataSource = pList;
        dgv.DisplayMember = cListDisplay;
        dgv.ValueMember = cListValue;
      }
    }
    public static void AddListControlItemToDgvcCombo(DataGridViewComboBoxColumn dgv, ListControlItem pItem,
      bool pDuplicate){
      // DataSource must be null or an IList.
      IList lst = (IList)dgv.DataSource;
      if (lst == null)
        lst = new ArrayList();
      // With pDuplicate true the item is appended even when an item with an equal value is already
      // present.
      if (pDuplicate || !lst.Contains(pItem)) {
        lst.Add(pItem);
        AssignListToDgvcCombo(dgv, lst);
      }
    }
    public static void AddListControlItemToAssignedList(ListControl lctl,string pDisplay, object pValue,
      bool pDuplicate) {
      AddListControlItemToAssignedList(lctl, new ListControlItem(pDisplay, pValue), pDuplicate);
    }
    public static void AddListControlItemToAssignedList(ListControl lctl, ListControlItem pItem,
      bool pDuplicate) {
      IList lst = (IList)lctl.DataSource;
      if (lst == null) {
        lst = new ArrayList();
      }
      if (pDuplicate || !lst.Contains(pItem)) {
        lst.Add(pItem);
        AssignListToListControl(lctl, lst);
      }
    }
    public static void RemoveListControlItemFromAssignedList(ListControl lctl, string pDisplay, object pValue){
      RemoveListControlItemFromAssignedList(lctl, new ListControlItem(pDisplay, pValue));
    }
    public static void RemoveListControlItemFromAssignedList(ListControl lctl, ListControlItem pItem){
      IList lst = (IList)lctl.DataSource;
      // Remove drops the first item whose ListValue equals pItem's, whatever its display text.
      if (lst != null && lst.Contains(pItem)) {
        lst.Remove(pItem);
        AssignListToListControl(lctl, lst);
      }
    }
    public static void ClearListFromListControl(ListControl lctl) {
      IList lst = (IList)lctl.DataSource;
      if (lst != null) {
        // After Clear the rebind sees an empty list and leaves DataSource null.
        if (lst.Count > 0) {
          lst.Clear();
          AssignListToListControl(lctl, lst);
        }
      }
    }
    #endregion
  }
}
