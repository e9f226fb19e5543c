/*
 * Provides the status-text cell of the navigator. It formats paging numbers into a status string
 * and measures it with Buttons.Appearance plus padding to give the cell's minimum size. The text
 * is drawn centered in the cell that the buttons layout assigns.
 */
using System.Drawing;

namespace GalvaDor.Components
{
    public class PagingNavigatorTextViewInfo : PagingNavigatorObjectViewInfo
    {
        protected string _text;

        private Rectangle _bounds = Rectangle.Empty;
        public override Rectangle Bounds
        {
            get { return _bounds; }
            set { _bounds = value; }
        }

        public override Size MinSize
        {
            get
            {
                // Adds two pixels of margin on each side.
                Size res = TextSize;
                res.Width += 4; res.Height += 4;
                return res;
            }
        }
        public string Text { get { return _text; } }

        public Rectangle TextBounds
        {
            get
            {
                Size textSize = TextSize;
                // Centers the text, rounding leftovers toward the top-left. Example: a width of
                // 100 and text 61 wide give a left offset of 19.
                return new Rectangle(Bounds.Left + (Bounds.Width - textSize.Width) / 2,
                    Bounds.Top + (Bounds.Height - textSize.Height) / 2, textSize.Width, textSize.Height);
            }
        }

        public PagingNavigatorTextViewInfo(PagingNavigatorButtonsViewInfo viewInfo)
            : base(viewInfo)
        {
            UpdateText();
        }
        public void UpdateText()
        {
            _text = GetText();
            // A layout change is requested when the new text no longer fits its cell. This is
            // skipped before the first layout, while Bounds is empty.
            if(Bounds != Rectangle.Empty && Bounds.Width < MinSize.Width)
            {
                Buttons.LayoutChanged();
            }
        }
        protected virtual string TextStringFormat
        {
            get
            {
                // Fallback format used when there is no view info or the owner control is not a
                // PagingNavigator. Placeholders 0 to 5 follow the argument order in GetWidestText.
                if (ViewInfo == null) return "当前第 {0} 页（第 {3} 到第 {4} 条），共 {1} 页（共 {5} 条，{2} 条/页）";
                PagingNavigator navigator = ViewInfo.OwnerControl as PagingNavigator;
                if (navigator == null) return "当前第 {0} 页（第 {3} 到第 {4} 条），共 {1} 页（共 {5} 条，{2} 条/页）";
                return navigator.TextStringFormat;
            }
        }

        protected virtual string GetText()
        {
            var paging = Buttons.Owner.Paging;
            int pageCount = paging != null ? (int)paging.ResultPageCount : 0;
            // With no pages, a fixed message replaces the formatted string.
            if (pageCount <= 0) return "没有符合条件的记录";
            return GetWidestText();
        }
        private Size TextSize
        {
            get
            {
                Size size = Size.Empty;
                // Borrows a graphics object from the shared GraphicsInfo; the finally block
                // returns it even if measuring throws.
                ViewInfo.GraphicsInfo.AddGraphics(null);
                try
                {
                    var app = Buttons.Appearance;
                    // The measurement uses the formatted string, not _text, so the size ignores
                    // the no-records message.
                    SizeF sizeF = app.CalcTextSize(ViewInfo.GraphicsInfo.Graphics, GetWidestText(), 0);
                    size.Width = (int)sizeF.Width; size.Height = (int)sizeF.Height;
                }
                finally
                {
                    ViewInfo.GraphicsInfo.ReleaseGraphics();
                }
                return size;
            }
        }

        private string GetWidestText()
        {
            var paging = Buttons.Owner.Paging;
            var curPageNum = paging != null ? paging.StatePageNumber : 0;
            var pageCount = paging != null ? paging.ResultPageCount : 0;
            // Without paging, the page size shows as -1 while the other numbers show as 0.
            var recsPerPage = paging != null ? paging.PageSize : -1;
            var firstRec = paging != null ? paging.StateFirstRecordNumber : 0;
            var lastRec = paging != null ? paging.StateLastRecordNumber : 0;
            var recCount = paging != null ? paging.ResultRecordCount : 0;

            return string.Format(TextStringFormat, curPageNum, pageCount, recsPerPage, firstRec, lastRec, recCount);
        }
    }
}
