/*
 * A skinned toolbar control for paging through results held by an IPaging object. Assigning Paging
 * hooks its ValueChanged so the buttons, page-number editor and page-size editor resync with it.
 * Navigation clicks and editor changes update the paging state, then raise RequestReload so the
 * host fetches data, with the control disabled and messages pumped meanwhile. Height is pinned at
 * 31 pixels, button images come from an embedded resource strip, and an unbounded page size (-1,
 * shown as ∞) needs the user's confirmation first.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using GalvaDor.Database;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System.ComponentModel;
using DevExpress.Utils.Drawing;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars.Controls;

namespace GalvaDor.Components
{
    public partial class PagingToolbar : DevExpress.XtraEditors.XtraUserControl
    {
        const string kImageResourceName = "GalvaDor.Components.Images.PagingNavigator.png";
        const string kPageNumberHintFormat = "第 {0} 页";
        const string kPageCountFormat = "页，共 {0} 页。";
        /// <summary>
        /// The page-size editor shows this text for any negative page size, and reading it back
        /// yields -1.
        /// </summary>
        const string kInfinitePageSizeText = "∞";
        const string kRecordFirstAndLastNumberHintFormat = "第 {0} 到第 {1} 条";
        const string kPageSizeFormat = "每页 {0} 条记录";
        const string kRecordCountAndPageCountFormat = "共 {0} 条，{1} 页";
        const string kRecordCountFormat = "条记录，共 {0} 条。";

        IPaging _paging;
        [Browsable(false)]
        [Description("分页选项")]
        public IPaging Paging
        {
            get
            {
                return _paging;
            }
            set
            {
                // The old object is unhooked first so it no longer drives this control; the
                // immediate resync also runs for null, leaving the buttons disabled and the labels
                // at zero.
                if (value != _paging)
                {
                    if (_paging != null)
                    {
                        _paging.ValueChanged -= new EventHandler(_paging_ValueChanged);
                    }
                    _paging = value;
                    _paging_ValueChanged(value, EventArgs.Empty);
                    if (_paging != null)
                    {
                        _paging.ValueChanged += new EventHandler(_paging_ValueChanged);
                    }
                }
            }
        }

        public event Action RequestReload;

        /// <summary>
        /// The host must subscribe to load data; with no subscriber, navigation only changes the
        /// paging state.
        /// </summary>
        protected void RaiseRequestReloadEvent()
        {
            if (RequestReload != null)
            {
                RequestReload();
            }
        }

        /// <summary>
        /// MinimumSize and MaximumSize both return this, fixing the height at 31 to match the dock
        /// control, while a width of 0 leaves the width unconstrained.
        /// </summary>
        private static readonly Size __fixedSize = new Size(0, 31);

        public override Size MinimumSize
        {
            get
            {
                return FixedSize;
            }
        }

        public override Size MaximumSize
        {
            get
            {
                return FixedSize;
            }
        }

        private Size FixedSize
        {
            get
            {
                return __fixedSize;
            }
        }

        /// <summary>
        /// Because of ThreadStatic, each UI thread builds its own collection lazily on first use,
        /// so no field initializer is used.
        /// </summary>
        [ThreadStatic]
        static ImageCollection __defaultImages;
        static object DefaultImages
        {
            get
            {
                if (__defaultImages == null)
                {
                    var imgResName = kImageResourceName;
                    var imgResAssem = typeof(PagingToolbar).Assembly;
                    var imgSize = new Size(16, 16);
                    // The strip is cut into 16x16 images, and the buttons' ImageIndex values 0 to
                    // 5 select them in order.
                    __defaultImages = DevExpress.Utils.Controls.ImageHelper.CreateImageCollectionFromResources(
                        imgResName, imgResAssem, imgSize);
                }
                return __defaultImages;
            }
        }

        static BarItemPaintStyle DefaultButtonPaintStyle
        {
            get
            {
                return BarItemPaintStyle.Standard;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The bar control may not exist before layout, so the handler is hooked on every
            // paint, and the -= before += keeps a single subscription.
            var barControl = _bar.GetBarControl();
            if (barControl != null)
            {
                barControl.Paint -= new PaintEventHandler(barControl_Paint);
                barControl.Paint += new PaintEventHandler(barControl_Paint);
            }
        }

        void barControl_Paint(object sender, PaintEventArgs e)
        {
            var skin = DevExpress.Skins.GridSkins.GetSkin(UserLookAndFeel.Default);
            var borderColor = skin.Colors["HeaderTopBorder"];
            var borderPen = ResourceCache.DefaultCache.GetPen(borderColor);

            var barControl = (CustomBarControl)sender;
            var rect = barControl.ClientRectangle;
            var borderRect = new Rectangle(rect.Location, rect.Size);
            // DrawRectangle covers Width+1 by Height+1 pixels, so shrinking by one keeps the right
            // and bottom edges inside the client area.
            borderRect.Width -= 1;
            borderRect.Height -= 1;
            e.Graphics.DrawRectangle(borderPen, borderRect);
        }

        static SuperToolTip MakeSuperToolTip(string title, string content, bool useSeparator = true)
        {
            var treeTip = new SuperToolTip();
            treeTip.Items.AddTitle(title);
            if (useSeparator)
            {
                treeTip.Items.AddSeparator();
            }
            treeTip.Items.Add(content);
            return treeTip;
        }

        static bool ConfirmSettingInfinitePageSize()
        {
            // True only when the user presses OK; Cancel or closing the box aborts the change.
            return System.Windows.Forms.DialogResult.OK == DevExpress.XtraEditors.XtraMessageBox.Show(
                "请注意，在一页中显示全部结果时，\r\n若结果数量较多将等待较长时间，确实要继续？",
                "确认",
                MessageBoxButtons.OKCancel);
        }
    }
}
