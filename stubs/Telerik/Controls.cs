// Stand-in for Telerik UI for WinForms, which no package registry here serves: the types and
// members that TaldeLix's Welcome form uses, written from those callers on the Windows Forms
// controls underneath (RadButton on Button, RadTextBox on TextBox, RadLabel on Label,
// RadDropDownList on ComboBox, RadGridView on DataGridView). Themes and element settings are
// accepted and not drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs { }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI
{
    public class RadButton : Button, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement(new RadElement(new BorderPrimitive(), new FillPrimitive()));
        public string ThemeName { get; set; }
        public bool ShowBorder { get; set; }
        public ContentAlignment BackgroundImageAlignment { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement(new RadElement(new RadElement(), new RadElement(new FillPrimitive())));
        public string ThemeName { get; set; }
        public string NullText { get; set; }
        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RootRadElement RootElement { get; } = new RootRadElement();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An item of a drop-down list: its ToString() is the text the list shows.</summary>
    public class RadListDataItem
    {
        public RadListDataItem(string text)
        {
            Text = text;
        }

        public string Text { get; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// A ComboBox with an edit box. The selection changes by DataSource (to the first item), by
    /// SelectedIndex, or by the user's choice from the list, and each raises SelectedIndexChanged;
    /// typing in the edit box changes Text only.
    /// </summary>
    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        int position = -1;
        bool binding;

        /// <summary>The edit box underneath takes no transparent colour: such a setting is left out.</summary>
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                if (value.A == 255)
                    base.BackColor = value;
            }
        }

        public RootRadElement RootElement { get; } = new RootRadElement(new RadDropDownListElement(new RadElement(), new RadElement(),
            new RadElement(new RadElement(), new RadElement(), new RadElement(new FillPrimitive(), new RadElement(), new BorderPrimitive()))));
        public string ThemeName { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public bool IncrementalSearch { get; set; }

        public new event PositionChangedEventHandler SelectedIndexChanged;

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                binding = true;
                base.DataSource = value;
                binding = false;
                Select(Items.Count > 0 ? 0 : -1);
            }
        }

        public new int SelectedIndex
        {
            get { return position; }
            set { Select(value); }
        }

        public new object SelectedValue
        {
            get { return position < 0 ? null : FilterItemOnProperty(Items[position], ValueMember); }
        }

        public new RadListDataItem SelectedItem
        {
            get { return position < 0 ? null : new RadListDataItem(GetItemText(Items[position])); }
        }

        public IList<RadListDataItem> SelectedItems
        {
            get { return position < 0 ? new RadListDataItem[0] : new[] { SelectedItem }; }
        }

        public RadElement GetChildAt(int index) { return RootElement.GetChildAt(index); }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>A choice made with the mouse or the keys moves the position.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!binding && base.SelectedIndex != position)
                Select(base.SelectedIndex);
        }

        void Select(int index)
        {
            position = index;
            base.SelectedIndex = index;
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs());
        }
    }
}
