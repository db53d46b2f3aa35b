// Stands in for the ribbon of the DevComponents DotNetBar library: RibbonControl with its tabs
// (RibbonTabItem) and their panels (RibbonPanel), RibbonBar groups of ButtonItem, and the quick
// access toolbar items. On plain Windows Forms controls: the ribbon shows a strip of tab headers
// above its panels, a checked tab shows its panel and hides the others, and a RibbonBar shows
// each ButtonItem as a button with its text and image, its title (Text) beneath them. Clicking a
// button or a tab header raises the item's Click through OnClick.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>An item of a ribbon, bar or toolbar; not a control itself.</summary>
    public class BaseItem : System.ComponentModel.Component
    {
        public string Name { get; set; }
        public virtual string Text { get; set; }

        public event EventHandler Click;

        protected virtual void OnClick(EventArgs e)
        {
            if (Click != null)
            {
                Click(this, e);
            }
        }

        /// <summary>The control that shows the item, or null for an item that is not shown.</summary>
        internal virtual Control View
        {
            get { return null; }
        }
    }

    /// <summary>Items of a ribbon or bar; the owner is told of each item added.</summary>
    public class SubItemsCollection : Collection<BaseItem>
    {
        private readonly Action<BaseItem> added;

        internal SubItemsCollection(Action<BaseItem> added)
        {
            this.added = added;
        }

        public void AddRange(BaseItem[] items)
        {
            foreach (BaseItem item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseItem item)
        {
            base.InsertItem(index, item);
            if (added != null)
            {
                added(item);
            }
        }
    }

    /// <summary>
    /// Shows the item controls side by side in a row, from the right edge when RightToLeft is Yes.
    /// </summary>
    internal class ItemRow : Panel
    {
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = 0;
            foreach (Control item in Controls)
            {
                x += item.Margin.Left;
                item.Top = item.Margin.Top;
                item.Left = RightToLeft == RightToLeft.Yes ? ClientSize.Width - x - item.Width : x;
                x += item.Width + item.Margin.Right;
            }
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            PerformLayout();
        }
    }

    /// <summary>A ribbon button, shown as a Button with its text and image.</summary>
    public class ButtonItem : BaseItem
    {
        internal readonly Button button = new Button();
        private eImagePosition imagePosition = eImagePosition.Top;

        public ButtonItem()
        {
            button.Size = new Size(80, 96);
            button.Margin = new Padding(1, 2, 1, 2);
            button.TextImageRelation = TextImageRelation.ImageAboveText;
            button.Click += delegate { OnClick(EventArgs.Empty); };
        }

        public override string Text
        {
            get { return button.Text; }
            set { button.Text = value; }
        }

        public Image Image
        {
            get { return button.Image; }
            set { button.Image = value; }
        }

        public eImagePosition ImagePosition
        {
            get { return imagePosition; }
            set
            {
                imagePosition = value;
                button.TextImageRelation = value == eImagePosition.Top ? TextImageRelation.ImageAboveText
                    : value == eImagePosition.Bottom ? TextImageRelation.TextAboveImage
                    : value == eImagePosition.Right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }

        public int ImagePaddingHorizontal { get; set; }
        public int SubItemsExpandWidth { get; set; }

        internal override Control View
        {
            get { return button; }
        }
    }

    /// <summary>The customise menu of the quick access toolbar; not shown.</summary>
    public class QatCustomizeItem : BaseItem
    {
    }

    /// <summary>A ribbon tab: its header in the ribbon's strip; checking it shows its Panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        private bool isChecked;
        private RibbonPanel panel;

        public RibbonTabItem()
        {
            button.AutoSize = true;
            button.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            button.MinimumSize = new Size(60, 24);
            button.Margin = new Padding(1, 1, 1, 0);
            button.FlatStyle = FlatStyle.Flat;
            button.TextImageRelation = TextImageRelation.Overlay;
            button.BackColor = SystemColors.Control;
        }

        internal RibbonControl Ribbon { get; set; }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                button.BackColor = value ? SystemColors.Window : SystemColors.Control;
                if (panel != null)
                {
                    panel.Visible = value;
                }
                if (value && Ribbon != null)
                {
                    Ribbon.TabChecked(this);
                }
            }
        }

        public RibbonPanel Panel
        {
            get { return panel; }
            set
            {
                panel = value;
                if (panel != null)
                {
                    panel.Visible = isChecked;
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            Checked = true;
            base.OnClick(e);
        }
    }

    /// <summary>The panel of one ribbon tab.</summary>
    public class RibbonPanel : PanelControl
    {
    }

    /// <summary>A group of ribbon buttons with its title (Text) beneath them.</summary>
    public class RibbonBar : Panel
    {
        private readonly ItemRow buttons = new ItemRow();
        private readonly Label title = new Label();

        public RibbonBar()
        {
            BorderStyle = BorderStyle.FixedSingle;
            buttons.Dock = DockStyle.Fill;
            title.Dock = DockStyle.Bottom;
            title.Height = 18;
            title.TextAlign = ContentAlignment.MiddleCenter;
            title.BackColor = SystemColors.ControlLight;
            Controls.Add(buttons);
            Controls.Add(title);
            Items = new SubItemsCollection(item =>
            {
                if (item.View != null)
                {
                    buttons.Controls.Add(item.View);
                }
            });
            BackgroundStyle = new ElementStyle();
            BackgroundMouseOverStyle = new ElementStyle();
            TitleStyle = new ElementStyle();
            TitleStyleMouseOver = new ElementStyle();
        }

        public SubItemsCollection Items { get; private set; }

        public override string Text
        {
            get { return title.Text; }
            set { title.Text = value; }
        }

        public bool AutoOverflowEnabled { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle BackgroundMouseOverStyle { get; private set; }
        public ElementStyle TitleStyle { get; private set; }
        public ElementStyle TitleStyleMouseOver { get; private set; }
    }

    /// <summary>Texts of the ribbon's own menus; kept, not shown.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>
    /// The ribbon: a strip of tab headers (one per RibbonTabItem in Items) above the tab panels,
    /// which the designer adds to Controls.
    /// </summary>
    public class RibbonControl : Control
    {
        private readonly ItemRow tabStrip = new ItemRow();

        public RibbonControl()
        {
            tabStrip.Dock = DockStyle.Top;
            tabStrip.Height = 26;
            Controls.Add(tabStrip);
            Items = new SubItemsCollection(item =>
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null)
                {
                    tab.Ribbon = this;
                }
                if (item.View != null)
                {
                    tabStrip.Controls.Add(item.View);
                }
            });
            QuickToolbarItems = new SubItemsCollection(null);
            SystemText = new RibbonSystemText();
            BackgroundStyle = new ElementStyle();
        }

        public SubItemsCollection Items { get; private set; }
        public SubItemsCollection QuickToolbarItems { get; private set; }
        public RibbonSystemText SystemText { get; private set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public Font CaptionFont { get; set; }
        public Font KeyTipsFont { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public int TabGroupHeight { get; set; }

        /// <summary>Unchecks the other tabs, so only the checked tab's panel shows.</summary>
        internal void TabChecked(RibbonTabItem checkedTab)
        {
            foreach (BaseItem item in Items)
            {
                RibbonTabItem tab = item as RibbonTabItem;
                if (tab != null && tab != checkedTab && tab.Checked)
                {
                    tab.Checked = false;
                }
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            // Docked last in the collection means docked first: the strip keeps the top and the
            // panels (Dock Fill) take the rest.
            tabStrip.SendToBack();
        }
    }
}
