/*
 * Lets the user edit a text rule in a dialog that returns true on OK and false on Cancel or
 * Escape. The constructor builds one edit control for each supported placeholder type that has a
 * placeholder class, stacks the controls in spManual, and binds them and the rule text box to
 * paths under the window's TextRuleHelper, with the window as its own data context. Clicking a
 * control inserts at the caret either its plain rule text or text built in a separate editor.
 * Typed and inserted edits are copied into the helper's TextRule, and refreshPlaceholders then
 * rebuilds Example from the rule while _CreatingExample is set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using Welrerix.UPC4000.Support;
using System4000.UPC4000.Support.Placeholder;
using Welrerix.UPC4000.UserControls;

namespace Welrerix.UPC4000.Windows {
  /// <summary>
  /// EditTextRuleWindow
  /// </summary>
  public partial class EditTextRuleWindow : Window, INotifyPropertyChanged {
    #region EditTextRuleWindow Command

    /// <summary>
    /// EditTextRuleWindow OK
    /// </summary>
    public static RoutedCommand CloseWindowOK_Command = new RoutedCommand();

    /// <summary>
    /// Both commands can run at any time, so their command bindings never disable the OK or Cancel
    /// buttons.
    /// </summary>
    void CloseWindowOK_Command_Enabled(object sender, CanExecuteRoutedEventArgs e) {
      e.CanExecute = true;
    }

    void CloseWindowOK_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
      DialogResult = true;
      Close();
    }

    /// <summary>
    /// EditTextRuleWindow Cancel
    /// </summary>
    public static RoutedCommand CloseWindowCancel_Command = new RoutedCommand();

    void CloseWindowCancel_Command_Enabled(object sender, CanExecuteRoutedEventArgs e) {
      e.CanExecute = true;
    }

    void CloseWindowCancel_Command_Executed(object sender, ExecutedRoutedEventArgs e) {
      DialogResult = false;
      Close();
    }

    #endregion

    #region field

    /// <summary>
    /// Backs Example and changes only through the property setter, so change notification is
    /// raised.
    /// </summary>
    string _Example = "";

    TextRuleHelper _textRuleHelper = new TextRuleHelper();

    /// <summary>
    /// Guards refreshPlaceholders: while this is false, the rule is left unchanged and Example is
    /// not rebuilt.
    /// </summary>
    bool _CreatingExample = false;
    List<PlaceholderEditControl> _PlaceholderEditControls = new List<PlaceholderEditControl>();
    /// <summary>
    /// Set around text changes made in code, so tbTextRule_TextChanged does not copy the text into
    /// the rule a second time.
    /// </summary>
    bool _ignoreTextChanged = false;

    #endregion

    #region Properties

    /// <summary>
    /// Example
    /// </summary>
    public string Example {
      get { return _Example; }
      set { SetField(ref _Example, value); }
    }

    /// <summary>
    /// TextRuleHelper
    /// </summary>
    public TextRuleHelper TextRuleHelper {
      get { return _textRuleHelper; }
      set { _textRuleHelper = value; }
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Creates a new EditTextRuleWindow
    /// </summary>
    public EditTextRuleWindow(TextRuleHelper _textRuleHelper, List<Placeholder.Type> _supportedPlaceholders) {
      InitializeComponent();
      // Must come before the bindings below, because their paths are resolved against the window
      // itself.
      this.DataContext = this;
      this.CommandBindings.Add(new CommandBinding(CloseWindowOK_Command, CloseWindowOK_Command_Executed, CloseWindowOK_Command_Enabled));
      this.CommandBindings.Add(new CommandBinding(CloseWindowCancel_Command, CloseWindowCancel_Command_Executed, CloseWindowCancel_Command_Enabled));
      this._textRuleHelper = _textRuleHelper;
      // Sequence numbers go 1, 11, 21 and so on. Ids skipped for lacking a placeholder class use
      // no number, so three created controls get 1, 11 and 21 whatever lies between them.
      int sequenz = 1;
      foreach (Placeholder.Type pType in _supportedPlaceholders) {
        Placeholder p = PlaceholderFactory.CreateFromId(pType);
        // Ids without a placeholder class (the protocols' own ids) get no control.
        if (p == null) continue;
        PlaceholderEditControl pec = new PlaceholderEditControl(p);
        pec.SetBinding(PlaceholderEditControl.PlaceholderValueProperty, new Binding($"{nameof(TextRuleHelper)}.{nameof(Placeholder)}.{nameof(Placeholder.Value)}"));

        pec.SetBinding(PlaceholderEditControl.ExampleProperty, new Binding($"{nameof(TextRuleHelper)}.{nameof(Placeholder.Example)}"));
        pec.PlaceholderClicked += PlaceholderEditControl_PlaceholderClicked;
        pec.TakeOverClicked += PlaceholderEditControl_TakeOverClicked;
        pec.ExampleTextChanged += PlaceholderEditControl_ExampleTextChanged;
        pec.ShowSource = true;
        pec.Sequenz = sequenz;
        sequenz += 10;
        // Only the two date/time types get a formatter on their control.
        if (pType == Placeholder.Type.DateTime || pType == Placeholder.Type.DateTimeTime) {
          pec.SetFormatter();
        }

        spManual.Children.Add(pec);
        _PlaceholderEditControls.Add(pec);
      }
      tbTextRule.SetBinding(TextBox.TextProperty, new Binding($"{nameof(TextRuleHelper)}.{nameof(TextRuleHelper.TextRule)}"));
      // Puts the caret after the bound rule text, so typing and inserts start at the end of the
      // rule.
      tbTextRule.SelectionStart = tbTextRule.Text.Length;
      _CreatingExample = false;
      refreshPlaceholders();
    }
    #endregion Constructors
    #region EventHandler
    void refreshPlaceholders() {
      // Each control's type description in the rule is replaced by that control's example text, in
      // the order the controls were created. The changed rule is written back to the helper and
      // shown as Example.
      if (_CreatingExample) {
        foreach (PlaceholderEditControl pec in _PlaceholderEditControls) {
          _textRuleHelper.TextRule = _textRuleHelper.TextRule.Replace(pec.Placeholder.TypeDescription, pec.Example);
        }
        Example = _textRuleHelper.TextRule;

      }
    }

    /// <summary>
    /// Opens the offset/length editor on the placeholder's text and puts the placeholder it
    /// builds into the rule at the caret.
    /// </summary>
    void PlaceholderEditControl_PlaceholderClicked(object sender, EventArgs e) {
      PlaceholderEditControl pec = (PlaceholderEditControl)sender;
      // The editor gets the helper's info text for this placeholder's id and the placeholder's
      // character. On OK its output, not the plain placeholder, goes into the rule.
      System4000.UPC4000.Windows.PlaceholderEditWindow window = new System4000.UPC4000.Windows.PlaceholderEditWindow(_textRuleHelper.GetInfoText(pec.Placeholder.Id));
      window.Owner = this;
      window.PlaceholderId = pec.Placeholder.GetChar();
      if (window.ShowDialog() == true) {
        insertIntoRule(window.OutputText);
      }
    }

    /// <summary>
    /// Puts the placeholder as it is into the rule at the caret.
    /// </summary>
    void PlaceholderEditControl_TakeOverClicked(object sender, EventArgs e) {
      insertIntoRule(((PlaceholderEditControl)sender).Placeholder.GetTextRule());
    }

    void insertIntoRule(string _text) {
      // The caret is read before Text is reassigned. For example, with the caret at 3 in "abcdef",
      // inserting "{X}" gives "abc{X}def" and moves the caret to 6, right after the insert.
      int caret = tbTextRule.CaretIndex;
      _ignoreTextChanged = true;
      tbTextRule.Text = tbTextRule.Text.Insert(caret, _text);
      tbTextRule.CaretIndex = caret + _text.Length;
      _ignoreTextChanged = false;
      // Because the TextChanged handler is skipped above, the rule is updated here instead.
      _textRuleHelper.TextRule = tbTextRule.Text;
      refreshPlaceholders();
    }

    private void wEditTextRule_PreviewKeyDown(object sender, KeyEventArgs e) {
      // PreviewKeyDown tunnels, so Escape cancels the dialog before the focused control handles
      // the key.
      if (e.Key == Key.Escape) {
        DialogResult = false;
        Close();
      }
    }

    void PlaceholderEditControl_ExampleTextChanged(object sender, EventArgs e) {

      refreshPlaceholders();

    }

    private void wEditTextRule_Loaded(object sender, RoutedEventArgs e) {

      // Focus goes to the rule box once the window has loaded, so the user can type right away.
      tbTextRule.Focus();
    }

    private void tbTextRule_TextChanged(object sender, TextChangedEventArgs e) {
      // The flag skips the text insertIntoRule assigns, as it updates the rule itself.
      if (_ignoreTextChanged== false) {
        // The flag stays set while the rule and example update, so a TextChanged raised meanwhile
        // does not re-enter this handler.
        _ignoreTextChanged = true;

        // The helper's rule takes the text as typed, and the example is built from it.
        _textRuleHelper.TextRule=tbTextRule.Text;
        refreshPlaceholders();
        _ignoreTextChanged = false;

      }
    }

    #endregion

    #region INotifyPropertyChanged
    /// <summary>
    /// Event on property change
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// OnPropertyChanged
    /// </summary>
    /// <param name="propertyName"></param>
    protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
      // The handler is copied to a local, so a subscriber removed between the null check and the
      // call cannot cause a call on null.
      PropertyChangedEventHandler handler = PropertyChanged;
      if (handler != null) {
        handler(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// SetField
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <param name="field"></param>
    /// <param name="value"></param>
    /// <param name="propertyName"></param>
    /// <returns></returns>
    protected bool SetField<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = null) {
      // Uses the type's default equality, so equal strings or two nulls count as no change and
      // raise nothing.
      if (EqualityComparer<T>.Default.Equals(field, value)) return false;
      field = value;
      OnPropertyChanged(propertyName);
      return true;
    }
    #endregion
  }
}
