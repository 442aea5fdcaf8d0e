using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using Brivevia.Controls;

namespace Brivevia.EffectSelection
{
  internal partial class EffectSelectionForm
  {
    private void InitializeComponent()
    {
      mTree = new CheckedTree { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(460, 220) };
      mNameColumn = new TreeListColumn();
      mSourceColumn = new TreeListColumn();
      mKindColumn = new TreeListColumn();
      mTrackColumn = new TreeListColumn();
      mTrackComboBox = new RepositoryItemComboBox();
      mTree.Columns.Add(mNameColumn);
      mTree.Columns.Add(mSourceColumn);
      mTree.Columns.Add(mKindColumn);
      mTree.Columns.Add(mTrackColumn);
      mCheckEdit = new CheckEdit { Location = new System.Drawing.Point(12, 244), Width = 250 };
      mOK = new SimpleButton { Location = new System.Drawing.Point(316, 240), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.OK };
      mCancel = new SimpleButton { Location = new System.Drawing.Point(397, 240), Size = new System.Drawing.Size(75, 25), DialogResult = DialogResult.Cancel };
      AcceptButton = mOK;
      CancelButton = mCancel;
      ClientSize = new System.Drawing.Size(484, 277);
      Controls.AddRange(new Control[] { mTree, mCheckEdit, mOK, mCancel });
    }
  }
}
