/*
 * Shows a set of InfoItem entries as a tree, grouped first by ChangeState and then by level. Each
 * constructor fills the item list from a GlobalViewItem, a Link or a ready collection, and the
 * first two pass their source to SetHeader. When the window loads, CustomWindow_Loaded splits the
 * list into error, wildcard, changes and normal groups and adds a top node to InfoTree for each
 * group that is not empty. It then calls AddTreeViewItem three times per group to add WildCard,
 * Result and IsEqual subnodes, each with its own background brush.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System4000.Controller;

namespace System4000;

/// <summary>
/// Interaction logic for InformationWindow.xaml
/// </summary>
public partial class InformationWindow : Window
{
    /// <summary>
    /// Set only by the GlobalViewItem constructor and read by ApplyGlobalViewItemHeader; _link is
    /// the counterpart for the Link constructor.
    /// </summary>
    private readonly GlobalViewItem? _globalViewItem;
    private readonly Link? _link;
    /// <summary>
    /// Every constructor assigns this, and the Loaded handler reads it to build the tree.
    /// </summary>
    private readonly ObservableCollection<InfoItem>? _informationItemList;
    public InformationWindow(GlobalViewItem _globalViewItem)
    {
        InitializeComponent();
        this._globalViewItem = _globalViewItem;
        _informationItemList =
            InfoItem.GetInfoItems(_globalViewItem);
        ApplyGlobalViewItemHeader();
    }
    public InformationWindow(Link _link)
    {
        InitializeComponent();
        this._link = _link;
        _informationItemList = InfoItem.GetInfoItems(_link);
        // The header and detail labels are hidden here, before the link header is applied.
        HeaderLabel.Visibility=DetailLabel.Visibility = Visibility.Collapsed;
        ApplyLinkHeader();
    }
    public InformationWindow(ObservableCollection<InfoItem> _informationItemList)
    {
        InitializeComponent();
        this._informationItemList = _informationItemList;
        // A plain collection has no source object, so no header is applied and both labels stay
        // hidden.
        HeaderLabel.Visibility=DetailLabel.Visibility = Visibility.Collapsed;
    }
    private void btCloseWindow_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }

    private void CustomWindow_Loaded(object sender, RoutedEventArgs e)
    {
        // Each of the four groups is a separate filter on State, so an item whose state is none of
        // the four values never appears in the tree.
        var lsErrors = _informationItemList.Where(item => item.State==ChangeState.error).ToList();
        if (lsErrors.Any())
        {
            var tviMRFErrors = new TreeViewItem();
            tviMRFErrors.Header = I18nString.Convert("c4167dcf1669fbe08d1f6855074f0fff");
            // Group and level nodes start expanded or collapsed according to the app-wide
            // DisplayAllItems flag.
            tviMRFErrors.IsExpanded = App.DisplayAllItems;
            // The three level calls for one group use the same header keys and brushes in every
            // group, so levels look alike across groups.
            AddTreeViewItem(lsErrors, InfoItem.LevelState_Enum.WildCard, tviMRFErrors,
                I18nString.Convert("5fb0f5dcd94e100fb216e0b216ed59e3"), App.TvBrush_Wildcard);
            AddTreeViewItem(lsErrors, InfoItem.LevelState_Enum.Result, tviMRFErrors,
                I18nString.Convert("48bf9995657f71f407337def856bda26"), App.TvBrush_Result);
            AddTreeViewItem(lsErrors, InfoItem.LevelState_Enum.IsEqual, tviMRFErrors,
                I18nString.Convert("d48d07e2a72158254014873d82340e43"), App.TvBrush_MatchingStartValue);
            // Groups are added in a fixed order: errors, wildcard, changes, normal.
            InfoTree.Items.Add(tviMRFErrors);
        }
        var lsDifferences = _informationItemList.Where(item => item.State==ChangeState.wildcard).ToList();
        // Only the wildcard group is sorted by Order; the other groups keep the order of the
        // source list, which Where preserves.
        List<InfoItem>? lsTmp = lsDifferences.OrderBy(_link1 => _link1.Order).ToList();
        if (lsTmp.Any())
        {
            var tviMRFInformation = new TreeViewItem();
            tviMRFInformation.Header = I18nString.Convert("40c271e689c72f93d4f3ddb7fa5b92fc");
            tviMRFInformation.IsExpanded = App.DisplayAllItems;
            AddTreeViewItem(lsTmp, InfoItem.LevelState_Enum.WildCard, tviMRFInformation,
                I18nString.Convert("5fb0f5dcd94e100fb216e0b216ed59e3"), App.TvBrush_Wildcard);
            AddTreeViewItem(lsTmp, InfoItem.LevelState_Enum.Result, tviMRFInformation,
                I18nString.Convert("48bf9995657f71f407337def856bda26"), App.TvBrush_Result);
            AddTreeViewItem(lsTmp, InfoItem.LevelState_Enum.IsEqual, tviMRFInformation,
                I18nString.Convert("d48d07e2a72158254014873d82340e43"), App.TvBrush_MatchingStartValue);
            InfoTree.Items.Add(tviMRFInformation);
        }
        var lsChanges = _informationItemList.Where(item => item.State==ChangeState.changes).ToList();
        if (lsChanges.Any())
        {
            var tviMRFChanges = new TreeViewItem();
            tviMRFChanges.Header = I18nString.Convert("334a09ee736473922e9c4691ca1edf99");
            tviMRFChanges.IsExpanded = App.DisplayAllItems;
            AddTreeViewItem(lsChanges, InfoItem.LevelState_Enum.WildCard, tviMRFChanges,
                I18nString.Convert("5fb0f5dcd94e100fb216e0b216ed59e3"), App.TvBrush_Wildcard);
            AddTreeViewItem(lsChanges, InfoItem.LevelState_Enum.Result, tviMRFChanges,
                I18nString.Convert("48bf9995657f71f407337def856bda26"), App.TvBrush_Result);
            AddTreeViewItem(lsChanges, InfoItem.LevelState_Enum.IsEqual, tviMRFChanges,
                I18nString.Convert("d48d07e2a72158254014873d82340e43"), App.TvBrush_MatchingStartValue);
            InfoTree.Items.Add(tviMRFChanges);
        }
        var lsInformation = _informationItemList.Where(item => item.State==ChangeState.normal).ToList();
        if (lsInformation.Any())
        {
            var tviMRFValues = new TreeViewItem();
            tviMRFValues.Header = I18nString.Convert("922b4b885a7482fda11579c1b0c6458e");
            tviMRFValues.IsExpanded = App.DisplayAllItems;
            AddTreeViewItem(lsInformation, InfoItem.LevelState_Enum.WildCard, tviMRFValues,
                I18nString.Convert("5fb0f5dcd94e100fb216e0b216ed59e3"), App.TvBrush_Wildcard);
            AddTreeViewItem(lsInformation, InfoItem.LevelState_Enum.Result, tviMRFValues,
                I18nString.Convert("48bf9995657f71f407337def856bda26"), App.TvBrush_Result);
            AddTreeViewItem(lsInformation, InfoItem.LevelState_Enum.IsEqual, tviMRFValues,
                I18nString.Convert("d48d07e2a72158254014873d82340e43"), App.TvBrush_MatchingStartValue);
            InfoTree.Items.Add(tviMRFValues);
        }
    }

    private void ApplyGlobalViewItemHeader()
    {
        this.SetHeader(_globalViewItem);
    }

    private void ApplyLinkHeader()
    {
        this.SetHeader(_link);
    }

    /// <summary>
    /// Adds one level node under rootTreeViewItem holding a child for each item whose Level equals
    /// levelState. For example, if a group has two Result items and one IsEqual item, the WildCard
    /// call adds nothing and the Result call adds a node with two children.
    /// </summary>
    private void AddTreeViewItem(IEnumerable<InfoItem> infoItemList, InfoItem.LevelState_Enum levelState,
        TreeViewItem rootTreeViewItem,
        string mainHeader, Brush backgroundColor)
    {
        var lsApplicationSpecific = infoItemList.Where(item => item.Level==levelState).ToList();
        // An empty level adds no node, so a group shows only the levels that actually occur in it.
        if (lsApplicationSpecific.Any())
        {
            var tviMRFApplicationSpecific = new TreeViewItem();
            tviMRFApplicationSpecific.Header = mainHeader;
            tviMRFApplicationSpecific.Background = backgroundColor;
            tviMRFApplicationSpecific.IsExpanded = App.DisplayAllItems;
            // Level nodes use the type template, and item nodes further down use the CRSPPID
            // template.
            tviMRFApplicationSpecific.Template = App.TVItemTemplate_Type;
            rootTreeViewItem.Items.Add(tviMRFApplicationSpecific);
            // Each child's header is a localized prefix followed by the item's CrsppId. The
            // InfoItem is set as the child's DataContext so its template can bind to the item.
            foreach (var infoItemWildCard in lsApplicationSpecific.Select(infoItem => new TreeViewItem
                     {
                         Header = I18nString.Convert("2dbbf7a6faa4cb80127defd82ba9c9f3") +
                                  infoItem.CrsppId,
                         DataContext = infoItem,
                         Background = backgroundColor,
                         Template = App.TVItemTemplate_CRSPPID
                     }))
                tviMRFApplicationSpecific.Items.Add(infoItemWildCard);
        }
    }
}
