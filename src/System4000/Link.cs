using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System4000_CableLength;

namespace System4000
{
    public partial class Link : Control, ISelect, INotifyPropertyChanged
    {
        #region Attribute Deklaration

        #region UI
        private Adorner linkInformationDisplayAdorner;
        private readonly GlobalView globalView;

        //Standard Attribute für Verbindung
        public static List<double> c_DOT_AND_DASHED_LINE = new List<double> { 0.8, 1.3, 0, 0.7 };
        public static List<double> c_DASHED_LINE = new List<double> { 0.8, 0.7 };
        public static double c_StrokeThickness_S = 1.5;
        public static double c_StrokeThickness_L = 3;
        public static Brush c_DefaultLinkColor = GlobalView.c_BOARDERCOLOR_OF_NORMAL_LINK;

        /// <summary>
        /// NONE is 0, so a default-initialised LinkErrors value means no error.
        /// </summary>
        public enum LinkErrors { NONE = 0, SHORT_CIRCUIT_UB, OPEN_CIRCUIT_UB, OPEN_SHORT_CIRCUIT_SIO, UNKNOWN, e_Error_Ring }

        private List<LinkErrors> linkErrors = new List<LinkErrors>();

        public List<LinkErrors> LinkErrorList
        {
            get { return linkErrors; }
            // The list is replaced only when a different instance is assigned. Changes made inside
            // the list raise no notification.
            set { if (linkErrors != value) { linkErrors = value; Upd("LinkErrorList"); } }
        }

        #endregion



        #region Link Info
        private const string myName = "Verbindung";
        public string MyName { get { return myName; } }

        private ObservableCollection<InfoItem> informationItemList = new ObservableCollection<InfoItem>();
        private string linkInfoString = "";


        public ObservableCollection<InfoItem> InformationItemList
        {
            get { return informationItemList; }
            set { if (informationItemList != value) { informationItemList = value; Upd("InformationItemList"); } }
        }
        public string LinkInfoString
        {
            get { return linkInfoString; }
            set { if (linkInfoString == value) return; linkInfoString = value; Upd("LinkInfoString"); }
        }

        #endregion



        #region Icons
        /// <summary>
        /// Margin für den Datenpakettransfer am Empfänger
        /// </summary>
        private int end_Margin;
        public int End_Margin
        {
            get { return end_Margin; }
            set { end_Margin = value; }
        }

        /// <summary>
        /// Margin für den Datenpakettransfer am Sender
        /// </summary>
        private int begin_Margin;
        public int Begin_Margin
        {
            get { return begin_Margin; }
            set { begin_Margin = value; }
        }

        /// <summary>
        /// GREEN is 0 and is the default state; ClearAllLinkErrors resets every link to it.
        /// </summary>
        public enum States { GREEN = 0, ORANGE, RED };
        private States state = States.GREEN;
        public States State
        {
            get { return state; }
            set { if (value == state) return; state = value; Upd("State"); }
        }
        private Visibility linkInfoVisibility = Visibility.Hidden;
        public Visibility LinkInfoVisibility
        {
            get { return linkInfoVisibility; }
            set { if (linkInfoVisibility == value) return; linkInfoVisibility = value; Upd("LinkInfoVisibility"); }
        }
        private Brush brush_ColorOfLink = c_DefaultLinkColor;
        public Brush ColorOfLink
        {
            get { return brush_ColorOfLink; }
            set { if (brush_ColorOfLink == value) return; brush_ColorOfLink = value; Upd("ColorOfLink"); }
        }

        private double strokeThicknessAct = c_StrokeThickness_S;
        public double StrokeThicknessAct
        {
            get { return strokeThicknessAct; }
            set
            {
                if (strokeThicknessAct == value) return;
                strokeThicknessAct = value;
                Upd("StrokeThicknessAct");
            }
        }

        private double strokeThicknessAnalyse = c_StrokeThickness_S;
        public double StrokeThicknessAnalyse
        {
            get { return strokeThicknessAnalyse; }
            // The Analyse values keep the settings for the analysis state; setting them raises no
            // PropertyChanged.
            set { strokeThicknessAnalyse = value; }
        }

        /// <summary>
        /// Opacität des Linkwar (Aktueller Zustand)
        /// </summary>
        private double linkOpacityAct = AppConfiguration.GetInstance().LinkOpacity_Default;
        public double LinkOpacityAct
        {
            get { return linkOpacityAct; }
            set
            {
                if (linkOpacityAct == value) return;
                linkOpacityAct = value;
                Upd("LinkOpacityAct");
            }
        }

        /// <summary>
        /// Opacität des Linkar (Analysezustand)
        /// </summary>
        private double linkOpacityAnalyse = AppConfiguration.GetInstance().LinkOpacity_Selected;
        public double LinkOpacityAnalyse
        {
            get { return linkOpacityAnalyse; }
            set { linkOpacityAnalyse = value; }
        }

        /// <summary>
        /// Array aller zu zeichnenden Striche
        /// </summary>
        private DoubleCollection strokeDash_Act = new DoubleCollection(Link.c_DASHED_LINE);
        public DoubleCollection StrokeDashAct
        {
            get { return strokeDash_Act; }
            set { if (strokeDash_Act == value) return; strokeDash_Act = value; Upd("StrokeDashAct"); }
        }

        private DoubleCollection strokeDash_Analyse = new DoubleCollection(Link.c_DASHED_LINE);
        public DoubleCollection StrokeDashAnalyse
        {
            get { return strokeDash_Analyse; }
            set { strokeDash_Analyse = value; }
        }
        #endregion


        /// <summary>
        /// Link ID
        /// </summary>
        private Guid id;
        public Guid ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Der Platz der Verbindung auf der Ansicht (Canvas.Left/Top), null solange sie keinen hat:
        /// ihr Pfad liegt in den Koordinaten der Ansicht.
        /// </summary>
        public double? X
        {
            get { double left = Canvas.GetLeft(this); return double.IsNaN(left) ? (double?)null : left; }
        }

        public double? Y
        {
            get { double top = Canvas.GetTop(this); return double.IsNaN(top) ? (double?)null : top; }
        }

        private Linker beginLinker;

        /// <summary>
        /// Image, das den Anfangspunkt symbolisiert.
        /// </summary>
        private Linker begin;

        public Linker Begin
        {
            get { return begin; }
        }

        private Linker endLinker;

        private Linker end;

        public Linker End
        {
            get { return end; }
        }

        /// <summary>
        /// Path, der den Verbindungspfad zeichnet
        /// </summary>
        private PathGeometry pathGeometry = null;
        public PathGeometry PathGeometry
        {
            get { return pathGeometry; }
            set
            {
                if (pathGeometry == value) return;
                pathGeometry = value;
                // The geometry is handled before PropertyChanged is raised, so listeners already
                // see the updated state.
                OnPathGeometryChanged();
                Upd("PathGeometry");
            }
        }

        /// <summary>
        /// Geometrischer Mittelpunkt des Begin Linkers
        /// </summary>
        private Point myAnchorPositionBegin;
        public Point MyAnchorPositionBegin
        {
            get { return myAnchorPositionBegin; }
            set { if (myAnchorPositionBegin == value) return; myAnchorPositionBegin = value; Upd("MyAnchorPositionBegin"); }
        }

        private double myAnchorAngleBegin;
        public double MyAnchorAngleBegin
        {
            get { return myAnchorAngleBegin; }
            set { if (myAnchorAngleBegin == value) return; myAnchorAngleBegin = value; Upd("MyAnchorAngleBegin"); }
        }

        /// <summary>
        /// Geometrischer Mittelpunkt des End Linkers
        /// </summary>
        private Point myAnchorPositionEnd;
        public Point MyAnchorPositionEnd
        {
            get { return myAnchorPositionEnd; }
            set { if (myAnchorPositionEnd == value) return; myAnchorPositionEnd = value; Upd("MyAnchorPositionEnd"); }
        }

        private double myAnchorAngleEnd;
        public double MyAnchorAngleEnd
        {
            get { return myAnchorAngleEnd; }
            set { if (myAnchorAngleEnd == value) return; myAnchorAngleEnd = value; Upd("MyAnchorAngleEnd"); }
        }

        /// <summary>
        /// Strichmuster
        /// </summary>
        private DoubleCollection strokeDashArray;
        public DoubleCollection StrokeDashArray
        {
            get { return strokeDashArray; }
            set { if (strokeDashArray == value) return; strokeDashArray = value; Upd("StrokeDashArray"); }
        }

        /// <summary>
        /// Der Label ist mittig auf dem Verbindungspfad positioniert.
        /// </summary>
        private Point labelPosition;
        public Point LabelPosition
        {
            get { return labelPosition; }
            set { if (labelPosition == value) return; labelPosition = value; Upd("LabelPosition"); }
        }

        /// <summary>
        /// Position der Ampel
        /// </summary>
        private Point trafficLightPosition;
        public Point TraficLightPosition
        {
            get { return trafficLightPosition; }
            set { if (trafficLightPosition == value) return; trafficLightPosition = value; Upd("TraficLightPosition"); }
        }

        /// <summary>
        /// Gibt an, ob der Link selektiert ist
        /// </summary>
        private bool linkIsSelected = false;


        public bool IsSelect
        {
            get
            {
                return linkIsSelected;
            }
            set
            {
                if (linkIsSelected == value) return;

                // A link whose both ends sit on HUB hardware can never become selected: the
                // request is stored as false, yet the change notification and the icon-button
                // update still run.
                if (this.Begin != null && this.End != null && this.Begin.Hardware.TypeOfHardware == TypOfHardware.HUB
                    && this.End.Hardware.TypeOfHardware == TypOfHardware.HUB)
                    linkIsSelected = false;
                else
                    linkIsSelected = value;

                Upd("IsSelect");
                // The icon buttons follow the stored selection, not the requested value, so a
                // HUB-to-HUB link always takes the disable branch.
                if (linkIsSelected == true)
                    IconButtonEnable();
                else
                    IconButtonDisable();
            }
        }


        public bool ShowTraficLight
        {
            get
            {
                GlobalViewItem beginGVI = this.globalView.GetGlobalViewItemFormLinker(Begin);
                GlobalViewItem endGVI = this.globalView.GetGlobalViewItemFormLinker(End);
                // True when either end has no GlobalViewItem, or when at least one of the two
                // items is not Visible. Only when both items are Visible is the traffic light
                // hidden.
                return
                    (beginGVI is null || endGVI is null)
                    || ((beginGVI.Visibility == Visibility.Visible && endGVI.Visibility != Visibility.Visible)
                    || (beginGVI.Visibility != Visibility.Visible && endGVI.Visibility == Visibility.Visible)
                    || (beginGVI.Visibility != Visibility.Visible && endGVI.Visibility != Visibility.Visible));
            }
        }

        private Visibility linkCheckCableLengthVisibility = Visibility.Hidden;
        public Visibility LinkCheckCableLengthVisibility
        {
            get { return linkCheckCableLengthVisibility; }
            set
            {
                if (linkCheckCableLengthVisibility == value) return;
                linkCheckCableLengthVisibility = value;
                Upd(nameof(LinkCheckCableLengthVisibility));
            }
        }


        private bool isAktivated_Cable = false;
        public bool IsAktivated_Cable
        {
            get { return isAktivated_Cable; }
            set
            {
                if (value == isAktivated_Cable)
                    return;
                isAktivated_Cable = value;
                LinkCheckCableLengthVisibilityUpdate();
                Upd(nameof(IsAktivated_Cable));
            }
        }

        /// <summary>
        /// The default cable is 100 m of the usual installation cable until another one is assigned.
        /// </summary>
        private Cable cableLengthCalculation_Cable = new Cable(100, Defines.DefaultCableDiameter);

        /// <summary>
        /// The two ends of the link under the names the cable calculation walks by.
        /// </summary>
        public Linker Source => Begin;
        public Linker Target => End;

        public Cable CableLengthCalculation_Cable
        {
            get { return cableLengthCalculation_Cable; }
            set { if (cableLengthCalculation_Cable == value) return; cableLengthCalculation_Cable = value; Upd(nameof(CableLengthCalculation_Cable)); }
        }
        #endregion

        #region weiteres

        public static event EventHandler UpdateDetailViewEvent;

        private void Link_Unloaded(object sender, RoutedEventArgs e)
        {
            // The detail view is told before the link leaves the global view's list, matching the
            // order used when loading.
            UpdateDetailViewEvent?.Invoke(this, EventArgs.Empty);
            this.globalView.RemoveLinkFormList(this);
        }

        private void Link_Loaded(object sender, RoutedEventArgs e)
        {
            // On load, all anchors are recalculated first and the display settings are applied
            // afterwards. Only then is the link registered with the global view and the
            // cable-check visibility refreshed.
            LinkHelpers.CalculateAndEnableAllLinkAnchors();

            LinkHelpers.DisableEnableLinkInformationDisplay((AppConfiguration.GetInstance().IsLinkInformationDisplay), (AppConfiguration.GetInstance().IsLinkInformationHandleDisplay));
            LinkHelpers.DisplayAllLinkInformationDisplayAdornerAndNoneOfTheOtherAdorners((AppConfiguration.GetInstance().IsLinkColorInformationDisplay));

            #region Präinitialisieren
            UpdateDetailViewEvent?.Invoke(this, EventArgs.Empty);
            this.globalView.AddLink2List(this);

            this.LinkCheckCableLengthVisibilityUpdate();

#if STACKING_VIEW_MODEL // another program's link error analysis, held by each drawing grid
            // The global view is passed to the error analysis each time a link loads.
            this.globalView.internLinkErrorAnalysisClass.AddGlobalView(this.globalView);
#endif
            #endregion
        }

        private void OnLinkerPositionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a change of Linker.Position triggers a redraw; other Linker property changes
            // are ignored. The redraw runs synchronously on the application dispatcher, with the
            // configured LinkIconUpdateMilliSec passed as the timeout.
            if (e.PropertyName == nameof(Linker.Position))
                App.Current.Dispatcher.Invoke(new Action(DiagramView_RedrawAllLinks), TimeSpan.FromMilliseconds(AppConfiguration.GetInstance().LinkIconUpdateMilliSec));
        }

        private void LinkCheckCableLengthVisibilityUpdate()
        {
            // Hidden and Collapsed both count as hidden. The cable-length check is hidden only
            // when both ends are hidden; one visible end is enough to show it.
            bool beginHidden = this.Begin.Visibility == Visibility.Hidden || this.Begin.Visibility == Visibility.Collapsed;
            bool endHidden = this.End.Visibility == Visibility.Hidden || this.End.Visibility == Visibility.Collapsed;

            this.LinkCheckCableLengthVisibility = (beginHidden && endHidden) ? Visibility.Hidden : Visibility.Visible;
        }

        /// <summary>
        /// Aktualisiert die Ankerpunkte sowie die Positionen von Label und Ampel entlang des Verbindungspfads
        /// </summary>
        public void UpdatePosition()
        {
            Point posBegin, tangentBegin, posCenter, tangentCenter, posEnd, tangentEnd;
            // Fractions 0, 0.5 and 1 give the start, the midpoint by path length and the end, so
            // the label follows curved paths. PathGeometry must be set before this is called.
            this.PathGeometry.GetPointAtFractionLength(0, out posBegin, out tangentBegin);
            this.PathGeometry.GetPointAtFractionLength(0.5, out posCenter, out tangentCenter);
            this.PathGeometry.GetPointAtFractionLength(1, out posEnd, out tangentEnd);

            MyAnchorPositionBegin = posBegin;
            MyAnchorPositionEnd = posEnd;

            // The label and the traffic light share the same height, 20 above the midpoint. The
            // label starts 10 to the right of it and the light 25 to the left. With a midpoint of
            // (100, 50) they go to (110, 30) and (75, 30).
            LabelPosition = new Point(posCenter.X + 10, posCenter.Y - 20);
            TraficLightPosition = new Point(posCenter.X - 25, posCenter.Y - 20);

            this.DrawPath();
        }


        #endregion weiteres

        #region Konstruktoren
        /// <summary>
        /// Standard Konstruktor
        /// </summary>
        public Link() { }        
        /// <summary>
        /// Konstruktor, der direkt die Begin und Endwerte übergibt
        /// </summary>
        /// <param name="_begin">Anfangspunkt der Verbindung</param>
        /// <param name="_end">Endpunkt der Verbindung</param>
        /// <param name="_globalView">Referenz auf das GlobalView Objekt</param>
        public Link(Linker _begin, Linker _end, GlobalView _globalView, int _marginBegin, int _marginEnd)
        {

            #region Attribute
            // Each link receives a new ID when it is constructed. The parameterless constructor
            // leaves the ID empty and does not assign globalView.
            this.ID = Guid.NewGuid();
            this.end_Margin = _marginEnd;
            this.begin_Margin = _marginBegin;
            this.globalView = _globalView;

            begin = _begin;
            end = _end;

            // The cable-length check is switched on only for SWITCH-to-SWITCH links. The setter
            // also refreshes the check's visibility, so Begin and End must already be assigned
            // here.
            if (this.Begin.Hardware.TypeOfHardware == TypOfHardware.SWITCH
                    && (this.End.Hardware.TypeOfHardware == TypOfHardware.SWITCH))
            {
                IsAktivated_Cable = true;
            }

            // Both linkers show that a link hangs at them (Remove_Link hides the mark again).
            Begin.LinkVisibility = Visibility.Visible;
            End.LinkVisibility = Visibility.Visible;
            #endregion

            #region EventHandler
            this.Loaded += Link_Loaded;
            this.Unloaded += Link_Unloaded;
            informationItemList.CollectionChanged += InformationItemList_CollectionChanged;

            // The link subscribes to both Linkers so that it is redrawn when either end moves.
            Begin.PropertyChanged += OnLinkerPositionChanged;
            End.PropertyChanged += OnLinkerPositionChanged;
            #endregion

        }
        #endregion Konstruktoren

        #region öffentliche Methoden        
        public static void ClearAllLinkErrors()
        {
            GlobalView globalView = GlobalView.GetInstance();
            // These bulk operations do nothing while the current global view is the main window
            // itself, or when it holds no Link children.
            if ((object)globalView == Application.Current.MainWindow)
            {
                return;
            }
            if (globalView.Children.OfType<Link>().Any() == false)
            {
                return;
            }

            foreach (Link item in globalView.Children.OfType<Link>())
            {
                // The error list is cleared in place, without raising LinkErrorList, and the state
                // returns to GREEN.
                item.LinkErrorList.Clear();
                item.State = States.GREEN;
            }
        }

        public static void StrokeThicknessAllLinks(double _strokeThickness, bool _andAnalyse)
        {
            GlobalView globalView = GlobalView.GetInstance();
            if ((object)globalView == Application.Current.MainWindow)
            {
                return;
            }
            if (globalView.Children.OfType<Link>().Any() == false)
            {
                return;
            }

            foreach (Link item in globalView.Children.OfType<Link>())
            {
                // The Act value is always applied. The Analyse value is changed only when
                // _andAnalyse is set, and it raises no change notification.
                item.StrokeThicknessAct = _strokeThickness;
                if (_andAnalyse)
                {
                    item.StrokeThicknessAnalyse = _strokeThickness;
                }
            }
        }

        public static void DashedAllLines(List<double> _dash, bool _andAnalyse)
        {
            GlobalView globalView = GlobalView.GetInstance();
            if ((object)globalView == Application.Current.MainWindow)
            {
                return;
            }
            if (globalView.Children.OfType<Link>().Any() == false)
            {
                return;
            }

            foreach (Link item in globalView.Children.OfType<Link>())
            {
                // Each link gets its own DoubleCollection, so later edits to one link's dash
                // pattern do not reach the others.
                item.StrokeDashAct = new DoubleCollection(_dash);
                if (_andAnalyse)
                {
                    item.StrokeDashAnalyse = new DoubleCollection(_dash);
                }
            }
        }


        public static void OpacityAllLinks(double _value, bool _andAnalyse)
        {
            GlobalView globalView = GlobalView.GetInstance();
            if ((object)globalView == Application.Current.MainWindow)
            {
                return;
            }
            if (globalView.Children.OfType<Link>().Any() == false)
            {
                return;
            }

            foreach (Link item in globalView.Children.OfType<Link>())
            {
                item.LinkOpacityAct = _value;
                if (_andAnalyse)
                {
                    item.LinkOpacityAnalyse = _value;
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;

        private void Upd(string _propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(_propertyName));
        }

        private void DiagramView_RedrawAllLinks()
        {
            globalView.Redraw_LinkPositions();
        }
        #endregion

        /// <summary>
        /// A selected link shows its information highlight (and with it the link commands' icons);
        /// an unselected one hides it.
        /// </summary>
        private void IconButtonEnable()
        {
            HighlightConnection(Visibility.Visible);
        }

        private void IconButtonDisable()
        {
            HighlightConnection(Visibility.Hidden);
        }

        /// <summary>
        /// The attribute lists a link was pasted with.
        /// </summary>
        public List<List<string>> Attributes { get; } = new List<List<string>>();

        /// <summary>
        /// Draws the link in the given colour.
        /// </summary>
        public void Colored(Color _color)
        {
            ChangeConnectionColors(new SolidColorBrush(_color));
        }
    }
}
