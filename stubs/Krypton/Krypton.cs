// Stand-in for the ComponentFactory Krypton toolkit (not served by any registry): the controls that
// WoFlVReport's form uses, as the plain WinForms controls, with only the members it calls.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteModeManager { Office2010Silver }

    public enum LabelStyle { NormalControl }

    /// <summary>The Values of a control: its text, or a group's heading.</summary>
    public class KryptonValues
    {
        private readonly Control _owner;

        internal KryptonValues(Control owner)
        {
            _owner = owner;
        }

        public string Text { get => _owner.Text; set => _owner.Text = value; }

        public string Heading { get => _owner.Text; set => _owner.Text = value; }
    }

    public class KryptonManager : Component
    {
        public KryptonManager() { }

        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonForm : Form { }

    public class KryptonPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonLabel : Label
    {
        public KryptonLabel() { Values = new KryptonValues(this); AutoSize = true; }
        public KryptonValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonButton : Button
    {
        public KryptonButton() { Values = new KryptonValues(this); }
        public KryptonValues Values { get; }
    }

    public class KryptonCheckBox : CheckBox
    {
        public KryptonCheckBox() { Values = new KryptonValues(this); AutoSize = true; }
        public KryptonValues Values { get; }
        public LabelStyle LabelStyle { get; set; }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class KryptonTextBox : TextBox { }

    /// <summary>A group box whose child controls go into its Panel.</summary>
    public class KryptonGroupBox : GroupBox, ISupportInitialize
    {
        public KryptonGroupBox()
        {
            Values = new KryptonValues(this);
            Panel = new Panel { Dock = DockStyle.Fill };
            Controls.Add(Panel);
        }

        public KryptonValues Values { get; }
        public Panel Panel { get; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public static class KryptonMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }
}
