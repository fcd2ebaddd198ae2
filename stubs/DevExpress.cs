// Stand-in for the DevExpress WinForms controls (DevExpress.XtraEditors), which no package
// registry serves. Only the members that ThaiReferSync calls are here, each handed on to the
// plain WinForms control it derives from.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    /// <summary>A button; the designer's Image/ImageList/Cursor settings are the Button's own.</summary>
    public class SimpleButton : Button
    {
    }

    /// <summary>A drop-down list whose Properties bind a table to the list.</summary>
    public class LookUpEdit : ComboBox
    {
        public LookUpEdit()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Properties = new Repository.RepositoryItemLookUpEdit(this);
        }

        public Repository.RepositoryItemLookUpEdit Properties { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEdit
    {
        private readonly ComboBox owner;

        public RepositoryItemLookUpEdit(ComboBox owner)
        {
            this.owner = owner;
            Columns = new List<Controls.LookUpColumnInfo>();
        }

        /// <summary>A ComboBox shows one column and no header, so this is only kept.</summary>
        public bool ShowHeader { get; set; }

        public List<Controls.LookUpColumnInfo> Columns { get; private set; }

        public string DisplayMember
        {
            get { return owner.DisplayMember; }
            set { owner.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return owner.ValueMember; }
            set { owner.ValueMember = value; }
        }

        public object DataSource
        {
            get { return owner.DataSource; }
            set { owner.DataSource = value; }
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, int width)
        {
            FieldName = fieldName;
            Width = width;
        }

        public string FieldName { get; private set; }

        public int Width { get; private set; }
    }
}
