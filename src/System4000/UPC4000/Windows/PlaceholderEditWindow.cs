/*
 * Shows a dialog in which a user picks part of a given text by offset and length, builds a
 * formatted placeholder string from those two values, and highlights the matching span in a rich
 * text box. The constructor puts the passed text into rtbText. The Loaded and both text-changed
 * handlers call UpdatePlaceholder. It parses the two inputs, builds the output string and hands it
 * to a helper, then turns signed values into a range and calls FärbeText. FärbeText uses
 * GetTextPositionAtOffset to turn character counts into document positions. OK and Cancel commands
 * set DialogResult and close; the properties raise PropertyChanged only when their value changes.
 */
namespace System4000.UPC4000.Windows {
	
	
	/// <summary>
	/// Interaction logic for PlaceholderEditWindow.xaml
	/// </summary>
	public partial class PlaceholderEditWindow : System.Windows.Window, System.ComponentModel.INotifyPropertyChanged {
		
		private char _placeholderId;
		
		private string _outputText;
		
		private string _exampleText;
		
		public PlaceholderEditWindow(string _getInfoText) {
			A.c55fcfec14455c26e1984485b2c34fe4f.c9dc57f1eada42d8ddc24cb384e491d28(this);
			this.InitializeComponent();
			A.cb4b40f904e8bdb21261ab418fe42bc69.ccbe6c0b6b3ad96a9f5a30d2c58368207(this.nudOffset,A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(59076));
			A.cb4b40f904e8bdb21261ab418fe42bc69.ccbe6c0b6b3ad96a9f5a30d2c58368207(this.nudLength,A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(59076));
			
			// CloseWindowOK
			this.CommandBindings.Add(new System.Windows.Input.CommandBinding(CloseWindowOK_Command,CloseWindowOK_Command_Executed,CloseWindowOK_Command_Enabled));
			
			// CloseWindowCancel
			this.CommandBindings.Add(new System.Windows.Input.CommandBinding(CloseWindowCancel_Command,CloseWindowCancel_Command_Executed,CloseWindowCancel_Command_Enabled));
			
			// Replaces any document content with a single paragraph holding the info text, which
			// UpdatePlaceholder and FärbeText later measure and color.
			this.rtbText.Document.Blocks.Clear();
			this.rtbText.Document.Blocks.Add(new System.Windows.Documents.Paragraph(new System.Windows.Documents.Run(_getInfoText)));
			
		} // public PlaceholderEditWindow(string _getInfoText)
		
		/// <summary>
		/// Static commands shared by every instance; each window binds its own handlers to them in
		/// the constructor.
		/// </summary>
		public static System.Windows.Input.RoutedCommand CloseWindowOK_Command = new System.Windows.Input.RoutedCommand();
		
		public static System.Windows.Input.RoutedCommand CloseWindowCancel_Command = new System.Windows.Input.RoutedCommand();
		
		public char PlaceholderId { 
			get {
				return this._placeholderId;
			}
			set {
				// The property name is passed explicitly to SetField, so the CallerMemberName
				// default is not used here.
				bool _0 = this.SetField(ref this._placeholderId,value,A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159162));
			}
		}
		
		public string OutputText { 
			get {
				return this._outputText;
			}
			set {
				bool _0 = this.SetField(ref this._outputText,value,A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159189));
			}
		}
		
		public string ExampleText { 
			get {
				return this._exampleText;
			}
			set {
				bool _0 = this.SetField(ref this._exampleText,value,A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(156444));
			}
		}
		
		private void CloseWindowOK_Command_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
			e.CanExecute = true;
		}
		
		private void CloseWindowOK_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
			this.DialogResult = true;
			this.Close();
		}
		
		private void CloseWindowCancel_Command_Enabled(object sender, System.Windows.Input.CanExecuteRoutedEventArgs e) {
			e.CanExecute = true;
		}
		
		private void CloseWindowCancel_Command_Executed(object sender, System.Windows.Input.ExecutedRoutedEventArgs e) {
			this.DialogResult = false;
			this.Close();
		}
		
		private void UpdatePlaceholder() {
			string outputText = "";
			int lengthAct;
			// Input that does not parse as an integer counts as 0, which later means no offset or
			// the whole remaining text.
			if (!int.TryParse(this.nudLength.Value, out lengthAct))
			{
				lengthAct = 0;
			}
			
			int offsetAct;
			if (!int.TryParse(this.nudOffset.Value, out offsetAct))
			{
				offsetAct = 0;
			}
			
			// The sign is stripped here but remembered, because a negative offset counts back from
			// the end of the text, while the display text keeps the sign.
			bool offsetActNeg = false;
			if (offsetAct < 0)
			{
				offsetActNeg = true;
				offsetAct = offsetAct * -1;
			}
			
			bool lengthActNeg = false;
			if (lengthAct < 0)
			{
				lengthActNeg = true;
				lengthAct = lengthAct * -1;
			}
			
			string offsetPatText;
			if (offsetAct != 0)
			{
				if (!offsetActNeg)
				{
					offsetPatText = offsetAct.ToString();
				}
				else
				{
					// Negates again so the placeholder text shows the value as typed, for example
					// -5 rather than 5; a zero value gives an empty part.
					offsetPatText = (offsetAct * -1).ToString();
				}
			}
			else
			{
				offsetPatText = "";
			}
			
			string offset2PatText = A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(55734) + offsetPatText;
			
			string lengthPatText;
			if (lengthAct != 0)
			{
				if (!lengthActNeg)
				{
					lengthPatText = lengthAct.ToString();
				}
				else
				{
					lengthPatText = (lengthAct * -1).ToString();
				}
			}
			else
			{
				lengthPatText = "";
			}
			
			string length2PatText = A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(55734) + lengthPatText;
			
			object[] formatArgs = new object[4];
			formatArgs[0] = A.cad669bfa17de7d0e1a25f1b3a1dd4ebd.c9dc57f1eada42d8ddc24cb384e491d28(this);
			formatArgs[1] = offset2PatText;
			// The separator at index 2 is added only when length2PatText is non-empty.
			formatArgs[2] = length2PatText.Length > 0 ? A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(78178) : "";
			formatArgs[3] = length2PatText;
			outputText = string.Format(A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159210), formatArgs);
			
			A.c0f1af1e24ee1c435a57f0a1a2ca3af34.c9dc57f1eada42d8ddc24cb384e491d28(this,outputText);
			
			System.Windows.Documents.TextRange trAll = new System.Windows.Documents.TextRange(this.rtbText.Document.ContentStart,this.rtbText.Document.ContentEnd);
			
			// Removes the same substring that FärbeText removes before measuring, so both methods
			// agree on the text length.
			int trAllLen = trAll.Text.Replace(A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(60116),"").Length;
			
			// A negative offset counts from the end: with 20 characters and offset -5, offsetAct
			// becomes 20 - 5 = 15.
			if (offsetActNeg)
			{
				offsetAct = trAllLen - offsetAct;
			}
			
			// A negative length counts back from the end, measured from the new offset: with 20
			// characters, offset 15 and length -3, lengthAct becomes 20 - 15 - 3 = 2. A result
			// below zero is clamped to 0 below and then treated as the whole text.
			if (lengthActNeg)
			{
				lengthAct = trAllLen - offsetAct - lengthAct;
			}
			
			// Clamps both values into 0..trAllLen so FärbeText does not get a negative value.
			offsetAct = System.Math.Max(0,System.Math.Min(offsetAct,trAllLen));
			
			lengthAct = System.Math.Max(0,System.Math.Min(lengthAct,trAllLen));
			
			// A length of 0 becomes the full length; FärbeText then crops it, so offset 5 in 20
			// characters colors characters 5 to 19.
			if (lengthAct == 0)
			{
				lengthAct = trAllLen;
			}
			
			FärbeText(this.rtbText,offsetAct,lengthAct);
			
		} // private void UpdatePlaceholder()
		
		/// <summary>
		/// https://learn.microsoft.com/en-us/dotnet/api/system.windows.controls.primitives.textboxbase?view=net-7.0
		/// </summary>
		public static void FärbeText(System.Windows.Controls.RichTextBox richTextBox, int offset, int length) {
			
			// Verifies parameters.
			if (null == richTextBox)
				throw A.c2f0ff08c6c2cfd3e7f7542841e65ff1a.c9dc57f1eada42d8ddc24cb384e491d28(A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159239));
			
			// Creates text range of RichTextBox.
			System.Windows.Documents.TextRange wholeTextRange 	= new System.Windows.Documents.TextRange(richTextBox.Document.ContentStart, richTextBox.Document.ContentEnd);
			// Text length is counted after this removal, matching the count made in
			// UpdatePlaceholder.
			string				 		 text 				= wholeTextRange.Text.Replace(A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(60116), "");
			
			// Removes all previous advanced formattings.
			wholeTextRange.ApplyPropertyValue(System.Windows.Documents.TextElement.ForegroundProperty, A.c3c5c3bb44df292511fa2261937deae61.c9dc57f1eada42d8ddc24cb384e491d28());
			
			// In case whole text must be formatted.
			if (0 == offset && length == 0) {
				// Offset 0 with length 0 selects the whole text; any other negative value throws
				// instead of being cropped.
				offset = 0;
				length = text.Length;
			}
			// Otherwise parameters must be checked and cropped.
			else if (offset < 0 || length < 0) {
				throw A.c88ae9e2a54f829e788c342c177951e6e.c9dc57f1eada42d8ddc24cb384e491d28(A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159262));
			}
			
			// Re-align offset if it would lead to out of string bounds exception.
			if (offset + length > text.Length)
				length = text.Length - offset;
			
			// Creates textpointer of given start, located right after offset.
			System.Windows.Documents.TextPointer start 					= GetTextPositionAtOffset(richTextBox.Document.ContentStart, offset);
			
			// Creates textpointer of given end, located right after given length.
			System.Windows.Documents.TextPointer end 					= GetTextPositionAtOffset(start, length);
			
			// A null end means the walk ran off the document before reaching the requested length.
			if (null == end)
				throw A.c19ec80f3e8e4a81257905f8fe63403e4.c9dc57f1eada42d8ddc24cb384e491d28(A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159337), A.cc3b98fdf9eff60b4716043695ae438c3.cb8f35fb54e83ab07effebd4d9382ee18(159344));
			
			// Creates text range that is the subject to formatting.
			System.Windows.Documents.TextRange textRangeToFormat 		= new System.Windows.Documents.TextRange(start, end);
			
			// Executes the actual brush change.
			textRangeToFormat.ApplyPropertyValue(System.Windows.Documents.TextElement.ForegroundProperty, A.c800cdbe2562bbe3c223decd47c5edfbf.c9dc57f1eada42d8ddc24cb384e491d28());
			
		} // public static void FärbeText(System.Windows.Controls.RichTextBox richTextBox, int offset, int length)
		
		/// <summary>
		/// Simple helping method to return the <see cref="System.Windows.Documents.TextPointer"/> of the <see cref="System.Windows.Documents.TextPointerContext.Text"/>.
		/// https://learn.microsoft.com/en-us/dotnet/api/system.windows.controls.primitives.textboxbase?view=net-7.0
		/// </summary>
		private static System.Windows.Documents.TextPointer GetTextPositionAtOffset(System.Windows.Documents.TextPointer _tp, int _offset)
		{
			// Walks forward from _tp, counting only characters inside text runs and skipping
			// element boundaries such as paragraph and run tags, which a plain GetPositionAtOffset
			// would count as symbols.
			System.Windows.Documents.TextPointer result	= _tp;
			
			int i = 0;
			// Ends with null if the document ends first; an offset of 0 returns _tp itself.
			while (null != result && i < _offset)
			{
				if (result.GetPointerContext(System.Windows.Documents.LogicalDirection.Forward) == System.Windows.Documents.TextPointerContext.Text)
				{
					int currCount 	= result.GetTextRunLength(System.Windows.Documents.LogicalDirection.Forward);
					
					// When the target falls inside this run, steps directly to it within the run;
					// if it falls exactly on the run end, the count is added and the loop exits on
					// the next context position.
					if (i + currCount > _offset)
					{
						return result.GetPositionAtOffset(_offset - i);
					}
					
					i += currCount;
				}
				
				result = result.GetNextContextPosition(System.Windows.Documents.LogicalDirection.Forward);
			}
			
			return result;
		} // private static System.Windows.Documents.TextPointer GetTextPositionAtOffset(System.Windows.Documents.TextPointer _tp, int _offset)
		
		/// <summary>
		/// Colors the text once when the window opens, before either input has changed.
		/// </summary>
		private void wPlaceholderEdit_Loaded(object sender, System.Windows.RoutedEventArgs e) {
			this.UpdatePlaceholder();
		}
		
		private void nudOffset_TextChanged(object sender, System.Windows.RoutedEventArgs e) {
			this.UpdatePlaceholder();
		}
		
		private void nudLength_TextChanged(object sender, System.Windows.RoutedEventArgs e) {
			this.UpdatePlaceholder();
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
			var currentHandler = this.PropertyChanged;
			if ((null != currentHandler))
			{
				currentHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns false and raises nothing when the new value equals the old one by the default
		/// comparer for T; otherwise stores it and notifies.
		/// </summary>
		protected bool SetField<T>(ref T field, T value, [System.Runtime.CompilerServices.CallerMemberName()] string propertyName = null) {
			if (System.Collections.Generic.EqualityComparer<T>.Default.Equals(field, value))
			{
				return false;
			}
			field = value;
			this.OnPropertyChanged(propertyName);
			return true;
		}
	}
}
