using System.Windows;

namespace System4000.Controller
{
    /// <summary>
    /// The group an entry of the information window falls in: errors, differences, changes or
    /// plain values.
    /// </summary>
    public enum ChangeState
    {
        normal,
        changes,
        wildcard,
        error
    }

    /// <summary>
    /// The texts of the information window, looked up by their key in the program's language
    /// table; the key itself where the table holds no text for it.
    /// </summary>
    public static class I18nString
    {
        public static string Convert(string _key)
        {
            return Properties.Language._(_key);
        }
    }

    /// <summary>
    /// The header of the information window: the item (or link) whose entries it shows.
    /// </summary>
    public static class InformationWindowHeader
    {
        public static void SetHeader(this InformationWindow _window, GlobalViewItem _item)
        {
            _window.Title = _item.DevName;
            _window.HeaderLabel.Content = _item.DevName;
            _window.DetailLabel.Content = _item.DevAdrShow;
        }

        public static void SetHeader(this InformationWindow _window, Link _link)
        {
            _window.Title = _link.MyName;
        }
    }
}
