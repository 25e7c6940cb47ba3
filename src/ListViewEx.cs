using System.Windows.Forms;

namespace ZENROTIX.Summary.Summary
{
    /// <summary>
    /// サマリー画面の一覧表示
    /// </summary>
    public class ListViewEx : ListView
    {
    }
}
