/*
 * Makes a copy of the list by cloning every item, in index order, into a new CAttachedList.
 */
using System;
using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
	/// <summary>
	/// 素のCSVの情報
	/// </summary>
	public class CAttachedList : CSummaryList,System.ICloneable
	{
		public object Clone()
		{
			CAttachedList ret = new CAttachedList();
			for (int i = 0; i < this.getListSize(); i++)
			{
				ret.addItem((CSummaryItem)(this[i].Clone()));
			}
			return ret;
		}
	}

}
