using System;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;

namespace GalvaDor.Components
{
    /// <summary>
    /// PagingNavigatorControl ViewInfo.
    /// </summary>
    public class PagingNavigatorControlViewInfo : BaseStyleControlViewInfo
    {

        private AppearanceObject _appearanceDisabled;
        public AppearanceObject AppearanceDisabled
        {
            get { return _appearanceDisabled; }
            set { _appearanceDisabled = value; }
        }


        /// <summary>
        /// Initializes a new instance of the <see cref="PagingNavigatorControlViewInfo"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public PagingNavigatorControlViewInfo(BaseStyleControl owner)
            : base(owner)
        {
            // Disabled look uses system colors so it follows the Windows theme.
            _appearanceDisabled = new AppearanceObject(AppearanceDefault.Control);
            _appearanceDisabled.BackColor = SystemColors.InactiveBorder;
            _appearanceDisabled.ForeColor = SystemColors.GrayText;
        }

        /// <summary>
        /// Gets the PagingNavigatorControl owner
        /// </summary>
        public PagingNavigator Navigator
        {
            get { return Owner as PagingNavigator; }
        }

        /// <summary>
        /// Gets the buttons owner
        /// </summary>
        public PagingNavigatorButtonsBase Buttons
        {
            get { return this.Navigator.ButtonsCore; }
        }

        /// <summary>
        /// Calculates the border state.
        /// </summary>
        /// <returns>The border state.</returns>
        public override ObjectState CalcBorderState()
        {
            ObjectState state = State;
            if (state == ObjectState.Normal)
            {
                // These two border styles draw the normal state as hot.
                if ((BorderPainter is Office2003BorderPainter) || (BorderPainter is UltraFlatBorderPainter))
                    state = ObjectState.Hot;
            }
            return state;
        }

        /// <summary>
        /// Calculates the control view.
        /// </summary>
        /// <param name="g">The graphics instance to draw.</param>
        public override void CalcViewInfo(Graphics g)
        {
            base.CalcViewInfo(g);

            // Size the buttons need, compared with what is available.
            Size size = ClientRect.Size; // 在自身绘制前，ClientRect.Size 的值可认为是本次重绘初始客户区的尺寸
            Buttons.CheckSize(ref size);

            // A zero client width or height means layout has not happened yet, so resizing is
            // skipped to avoid shrinking to nothing.
            if (!ClientRect.Size.Equals(size) &&
                ClientRect.Width != 0 &&
                ClientRect.Height != 0)
            {
                // Adds the border thickness back so the control's outer size fits the required
                // client size.
                size.Width += this.Bounds.Width - this.ClientRect.Width;
                size.Height += this.Bounds.Height - this.ClientRect.Height;

                // Limits are refreshed before setting Size so the new size is not clamped by stale
                // minimum and maximum values.
                Navigator.RaiseSizeableChangedInternal(); // now buttons already has property values as necessary
                Navigator.Size = size;
            }
        }

        public string GetText()
        {
            if (Buttons.ViewInfo == null ||
                Buttons.ViewInfo.TextViewInfo == null)
                return null;

            // Text is rebuilt first so it reflects the current page values.
            Buttons.ViewInfo.TextViewInfo.UpdateText();
            return Buttons.ViewInfo.TextViewInfo.Text;
        }
        #region BaseControlViewInfo

        /// <summary>
        /// Creates a default appearance object with a certain set of settings.
        /// </summary>
        /// <returns>An <see cref="AppearanceDefault"/> object.</returns>
        protected override AppearanceDefault CreateDefaultAppearance()
        {
            Color foreColor = this.GetSystemColor(SystemColors.WindowText);
            Color backColor = this.GetSystemColor(SystemColors.Window);
            HorzAlignment textOptionsHAlignment = HorzAlignment.Center;
            return new DevExpress.Utils.AppearanceDefault(foreColor, backColor, textOptionsHAlignment);
        }
        #endregion

    }
}
