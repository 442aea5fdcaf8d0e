/*
 * Dialog that shows from/to string pairs as rows of a two-column tree and also keeps the same rows
 * as formatted text in _logContent. Each member of a pair passes through OnLog first. The
 * converted pair is then appended with the history template and added as a tree row, so the text
 * and the rows follow the input order.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;
using App.Images;
using Base;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using du;
using Pairs;
using SymmetricTuples;
using Brivevia.Controls;

namespace Brivevia.PairDialogs
{
    [Guid("516742BC-DBD4-4e96-A18A-42F0F0ACDDEA")]
    internal partial class PairListForm : DialogBase
    {
        /// <summary>
        /// Filled once in the constructor with one template-formatted entry per pair.
        /// </summary>
        private readonly StringBuilder _logContent;
        private IContainer components;
        private WheelTree _logControl;
        private TreeListColumn _fromColumn;
        private TreeListColumn _toColumn;
        private SimpleButton _ok;
        private SimpleButton _saveAs;

        public PairListForm(IEnumerable<CurvePair<string>> tuples)
        {
            InitializeComponent();

            SetIcon(ImageIndex.Ok);

            _ok.Image = ImageIndex.Collection.Images[ImageIndex.Cancel];
            _saveAs.Image = ImageIndex.Collection.Images[ImageIndex.SaveAs];

            _logContent = new StringBuilder();
            foreach (CurvePair<string> tuple in tuples)
            {
                // The @ prefix allows the keyword "from" to be used as a variable name.
                string @from = OnLog(tuple.First);
                string to = OnLog(tuple.Second);
                _logContent.AppendFormat(StringTable.HistoryTemplate(), @from, to);
                TreeHelper.dfy(_logControl, null, new object[] { @from, to });
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
