/*
 * Wraps EasyMultiColumnComboBox as a ToolStripControlHost so it can be placed on tool strips, menu
 * strips and context menus. The parameterless constructor creates the nested
 * ToolStripComboBoxControl and links it back to this item through Owner. SetData, SelectedIndex,
 * SelectedItem, SelectedText and the SelectedIndexChanged event are forwarded to that hosted
 * control.
 */
using ValdaLor.MdiTabStrip;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaLor.Controls
{
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip |
           ToolStripItemDesignerAvailability.MenuStrip |
           ToolStripItemDesignerAvailability.ContextMenuStrip), DefaultProperty("Items")]
    public class EasyMultiColumnToolStripComboBox : ToolStripControlHost
    {
        /// <summary>
        /// Control is the nested subclass created by CreateControlInstance, which is why the cast
        /// here and in SetData holds.
        /// </summary>
        public EasyMultiColumnToolStripComboBox() : base(CreateControlInstance())
        {
            ((ToolStripComboBoxControl)Control).Owner = this;
        }
        public EasyMultiColumnToolStripComboBox(string name) : this()
        {
            this.Name = name;
        }
        /// <summary>
        /// Hosting any other control is rejected, so the casts on Control elsewhere can rely on its
        /// type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public EasyMultiColumnToolStripComboBox(Control c) : base(c)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Keys for handler lists kept in the item's Events collection.
        /// </summary>
        internal static readonly object EventDropDown = new object();
        internal static readonly object EventDropDownClosed = new object();
        internal static readonly object EventDropDownStyleChanged = new object();
        private static Control CreateControlInstance()
        {
            return new ToolStripComboBoxControl();
        }
        public void SetData(string[] titles, string[] widths, string[,] data)
        {
            ((EasyMultiColumnComboBox)Control).SetData(titles, widths, data);
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public EasyMultiColumnComboBox ComboBox
        {
            get
            {
                return Control as EasyMultiColumnComboBox;
            }
        }
        /// <summary>
        /// Re-declared only to hide it from the designer and editor; handlers still go to the base
        /// event.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public new event EventHandler DoubleClick
        {
            add
            {
                base.DoubleClick += value;
            }
            remove
            {
                base.DoubleClick -= value;
            }
        }
        /// <summary>
        /// Handlers are stored in Events under EventDropDown rather than attached to the hosted
        /// control's own event.
        /// </summary>
        public event EventHandler DropDown
        {
            add
            {
                Events.AddHandler(EventDropDown, value);
            }
            remove
            {
                Events.RemoveHandler(EventDropDown, value);
            }
        }
        public event EventHandler DropDownClosed
        {
            add
            {
                Events.AddHandler(EventDropDownClosed, value);
            }
            remove
            {
                Events.RemoveHandler(EventDropDownClosed, value);
            }
        }
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            get
            {
                return ComboBox.SelectedIndex;
            }
            set
            {
                ComboBox.SelectedIndex = value;
            }
        }
        /// <summary>
        /// Subscribes directly on the hosted control, so handlers receive the combo box as sender,
        /// not this item.
        /// </summary>
        public event EventHandler SelectedIndexChanged
        {
            add
            {
                ComboBox.SelectedIndexChanged += value;
            }
            remove
            {
                ComboBox.SelectedIndexChanged -= value;
            }
        }
        /// <summary>
        /// Returns the combo's committed ComboBoxItem, not an entry of its Items list.
        /// </summary>
        [Bindable(true), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ComboBoxItem SelectedItem
        {
            get
            {
                return ComboBox.SelectedItem;
            }
            set
            {
                ComboBox.SelectedItem = value;
            }
        }
        /// <summary>
        /// This is the base combo's highlighted portion of the edit text, not the committed item's
        /// text.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedText
        {
            get
            {
                return ComboBox.SelectedText;
            }
            set
            {
                ComboBox.SelectedText = value;
            }
        }
        /// <summary>
        /// Control actually hosted by the item. It keeps a back-reference to its owning item, uses
        /// the standard flat style, and adjusts key handling and repainting.
        /// </summary>
        internal class ToolStripComboBoxControl : EasyMultiColumnComboBox
        {
            public ToolStripComboBoxControl()
            {
                FlatStyle = FlatStyle.Standard;
            }
            public EasyMultiColumnToolStripComboBox Owner
            {
                get
                {
                    return owner;
                }
                set
                {
                    owner = value;
                }
            }
            private EasyMultiColumnToolStripComboBox owner;
            /// <summary>
            /// Alt combined with Down or Up is reported as an input key, so it reaches this
            /// control's key handling instead of being taken as a navigation key; other keys follow
            /// the base rule.
            /// </summary>
            protected override bool IsInputKey(Keys c)
            {
                return (c & Keys.Alt) == Keys.Alt &&
                    ((c & Keys.Down) == Keys.Down ||
                     (c & Keys.Up) == Keys.Up)
                    ||
                    base.IsInputKey(c);
            }
            /// <summary>
            /// Invalidate followed by Update repaints the control immediately after the list closes
            /// rather than at the next paint cycle.
            /// </summary>
            protected override void OnDropDownClosed(EventArgs c)
            {
                base.OnDropDownClosed(c);
                this.Invalidate();
                this.Update();
            }
        }
    }
}
