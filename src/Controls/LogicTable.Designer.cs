using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        /// <summary>
        /// Grid rows are only created in code: AllowUserToAddRows and AllowUserToDeleteRows are
        /// false, so users can neither add nor remove rows.
        /// </summary>
        private DataGridView LogicGrid;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewComboBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column10;
        private Button ActionButton;

        /// <summary>
        /// Columns are added in this order, so index 0 is the label, 1 the function, 2 to 7 the six
        /// inputs, 8 the error and 9 the result.
        /// </summary>
        private void InitializeComponent()
        {
            this.LogicGrid = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActionButton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.LogicGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // LogicGrid
            // 
            this.LogicGrid.AllowUserToAddRows = false;
            this.LogicGrid.AllowUserToDeleteRows = false;
            this.LogicGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.LogicGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.LogicGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.LogicGrid.Location = new System.Drawing.Point(4, 0);
            this.LogicGrid.Name = "dataGridView";
            this.LogicGrid.Size = new System.Drawing.Size(947, 556);
            this.LogicGrid.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Bezeichnung";
            this.Column1.Name = "lable";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Funktion";
            this.Column2.Name = "functionSelect";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Wert für Input1";
            this.Column3.Name = "inputValue";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Wert für Input2";
            this.Column4.Name = "inputValue1";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Wert für Input3";
            this.Column5.Name = "inputValue2";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Wert für Input4";
            this.Column6.Name = "inputValue3";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Wert für Input5";
            this.Column7.Name = "inputValue4";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Wert für Input6";
            this.Column8.Name = "inputValue5";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Error";
            this.Column9.Name = "error";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "Antwort";
            this.Column10.Name = "result";
            this.Column10.ReadOnly = true;
            // 
            // ActionButton
            // 
            this.ActionButton.Location = new System.Drawing.Point(17, 570);
            this.ActionButton.Name = "btnOverview";
            this.ActionButton.Size = new System.Drawing.Size(120, 32);
            this.ActionButton.TabIndex = 121;
            this.ActionButton.Text = "Übersicht";
            this.ActionButton.UseVisualStyleBackColor = true;
            // 
            // LogicTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ActionButton);
            this.Controls.Add(this.LogicGrid);
            this.Size = new System.Drawing.Size(958, 614);
            ((System.ComponentModel.ISupportInitialize)(this.LogicGrid)).EndInit();
            this.ResumeLayout(false);

        }

        public class StructureAnalyse
        {
            public int QUADANORCount = 0;
            public int GRPCount = 0;
            public int DETCount = 0;
            public int TYPCount = 0;
            public int CODECount = 0;
            public int TOTCount = 0;
        }

        /// <summary>
        /// A Value paired with a ToolTip, one option of the function list.
        /// </summary>
        public class FunctionElement
        {
            public FunctionElement(string _value, string _toolTip)
            {
                this.Value = _value;
                this.ToolTip = _toolTip;
            }

            public string Value
            {
                get;
                set;
            }

            public string ToolTip
            {
                get;
                set;
            }
        }

        internal partial class InputElementComparer : IComparer<InputElement>
        {
            /// <summary>
            /// The comparison method itself is not in this part of the class.
            /// </summary>
            public InputElementComparer()
            {

            }
        }
    }
}
