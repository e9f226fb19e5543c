using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;

namespace GalvaDor.Components
{
    partial class PagingToolbar
    {
        readonly BarManager _barMgr = new BarManager();
        readonly Bar _bar = new Bar();
        readonly BarDockControl _topBarDockControl = new BarDockControl();
        readonly BarButtonItem _firstPageButton = new BarButtonItem();
        readonly BarButtonItem _prevPageButton = new BarButtonItem();
        readonly BarButtonItem _nextPageButton = new BarButtonItem();
        readonly BarButtonItem _lastPageButton = new BarButtonItem();
        readonly BarButtonItem _reloadPageButton = new BarButtonItem();
        readonly BarButtonItem _viewAllButton = new BarButtonItem();
        readonly BarEditItem _pageNumberEdit = new BarEditItem();
        readonly RepositoryItemTextEdit _repoPageNumberEdit = new RepositoryItemTextEdit();
        readonly BarStaticItem _pageCountLabel = new BarStaticItem();
        readonly BarEditItem _pageSizeEdit = new BarEditItem();
        readonly RepositoryItemTextEdit _repoPageSizeEdit = new RepositoryItemTextEdit();
        readonly BarStaticItem _recordCountLabel = new BarStaticItem();

        #region UI & Style

        public PagingToolbar()
        {
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).BeginInit();
             ((System.ComponentModel.ISupportInitialize)(this._repoPageNumberEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoPageSizeEdit)).BeginInit();
            SetupBarManager();
            SetupDockControls();
            SetupBar();
            SetupBarItems();
            ((System.ComponentModel.ISupportInitialize)(this._repoPageSizeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._repoPageNumberEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._barMgr)).EndInit();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (Paging != null)
                {
                    Paging.ValueChanged -= new EventHandler(_paging_ValueChanged);
                }
            }
            base.Dispose(disposing);
        }

        void SetupBarManager()
        {
            _barMgr.AllowCustomization
                = _barMgr.AllowQuickCustomization
                = _barMgr.AllowItemAnimatedHighlighting = false;
        }

        void SetupDockControls()
        {
            _topBarDockControl.CausesValidation = false;
            _topBarDockControl.Dock = DockStyle.Fill;
            _topBarDockControl.Location = new Point(0, 0);
            _topBarDockControl.Size = new Size(615, 31);
            _barMgr.DockControls.Add(this._topBarDockControl);
            _barMgr.Form = this;
        }

        void SetupBar()
        {
            _bar.BarName = "Paging";
            _bar.Text = "Paging";
            _bar.DockCol = 0;
            _bar.DockStyle = BarDockStyle.Top;
            _bar.OptionsBar.DrawDragBorder = false;
            _bar.OptionsBar.AllowQuickCustomization = false;
            _bar.OptionsBar.DisableClose = true;
            _bar.OptionsBar.DisableCustomization = true;
            _bar.OptionsBar.UseWholeRow = true;
            _barMgr.Bars.Add(_bar);
            _barMgr.Images = DefaultImages;
        }

        void SynchronizeUi()
        {
            _firstPageButton.Enabled = Paging != null && Paging.CanMoveToFirstPage;
            _prevPageButton.Enabled = Paging != null && Paging.CanMoveToPreviousPage;
            _nextPageButton.Enabled = Paging != null && Paging.CanMoveToNextPage;
            _lastPageButton.Enabled = Paging != null && Paging.CanMoveToLastPage;
            _reloadPageButton.Enabled = _viewAllButton.Enabled = true;
            var pageSize = Paging != null ? Paging.PageSize : -1;
            var pageCount = Paging != null ? Paging.ResultPageCount : 0;
            var recordCount = Paging != null ? Paging.ResultRecordCount : 0;
            var firstRecordNumber = Paging != null ? Paging.StateFirstRecordNumber : 0;
            var lastRecordNumber = Paging != null ? Paging.StateLastRecordNumber : 0;
            var pageNumber = Paging != null ? Paging.StatePageNumber : 0;
            this._pageNumberEdit.EditValueChanged -= new System.EventHandler(this._pageNumberEdit_EditValueChanged);
            _pageNumberEdit.EditValue = pageNumber;
            _pageNumberEdit.SuperTip = MakeSuperToolTip(
                string.Format(kPageNumberHintFormat, _pageNumberEdit.EditValue),
                string.Format(kRecordFirstAndLastNumberHintFormat, firstRecordNumber, lastRecordNumber),
                true
                );
            this._pageNumberEdit.EditValueChanged += new System.EventHandler(this._pageNumberEdit_EditValueChanged);
            _pageCountLabel.Caption = string.Format(kPageCountFormat, pageCount);
            this._pageSizeEdit.EditValueChanged -= new System.EventHandler(this._pageSizeEdit_EditValueChanged);
            if (pageSize < 0)
            {
                _pageSizeEdit.EditValue = kInfinitePageSizeText;
            }
            else
            {
                _pageSizeEdit.EditValue = pageSize;
            }
            _pageSizeEdit.SuperTip = MakeSuperToolTip(
                string.Format(kPageSizeFormat, _pageSizeEdit.EditValue),
                string.Format(kRecordCountAndPageCountFormat, recordCount, pageCount),
                true
                );
            this._pageSizeEdit.EditValueChanged += new System.EventHandler(this._pageSizeEdit_EditValueChanged);
            _recordCountLabel.Caption = string.Format(kRecordCountFormat, recordCount);
        }

        void SetupBarItems()
        {
            _firstPageButton.Caption = "第一页";
            _firstPageButton.SuperTip = MakeSuperToolTip(_firstPageButton.Caption, "跳转至第一页");
            _firstPageButton.ImageIndex = 0;
            _firstPageButton.PaintStyle = DefaultButtonPaintStyle;
            _firstPageButton.Id = 0;
            _firstPageButton.Name = "_firstPageButton";
            _firstPageButton.ItemClick -= new ItemClickEventHandler(_firstPageButton_ItemClick);
            _firstPageButton.ItemClick += new ItemClickEventHandler(_firstPageButton_ItemClick);

            _prevPageButton.Caption = "上一页";
            _prevPageButton.SuperTip = MakeSuperToolTip(_prevPageButton.Caption, "跳转至上一页");
            _prevPageButton.ImageIndex = 1;
            _prevPageButton.PaintStyle = DefaultButtonPaintStyle;
            _prevPageButton.Id = 1;
            _prevPageButton.Name = "_prevPageButton";
            _prevPageButton.ItemClick -= new ItemClickEventHandler(_prevPageButton_ItemClick);
            _prevPageButton.ItemClick += new ItemClickEventHandler(_prevPageButton_ItemClick);

            _nextPageButton.Caption = "下一页";
            _nextPageButton.SuperTip = MakeSuperToolTip(_nextPageButton.Caption, "跳转至下一页");
            _nextPageButton.ImageIndex = 2;
            _nextPageButton.PaintStyle = DefaultButtonPaintStyle;
            _nextPageButton.Id = 2;
            _nextPageButton.Name = "_nextPageButton";
            _nextPageButton.ItemClick -= new ItemClickEventHandler(_nextPageButton_ItemClick);
            _nextPageButton.ItemClick += new ItemClickEventHandler(_nextPageButton_ItemClick);

            _lastPageButton.Caption = "最后一页";
            _lastPageButton.SuperTip = MakeSuperToolTip(_lastPageButton.Caption, "跳转至最后一页");
            _lastPageButton.ImageIndex = 3;
            _lastPageButton.PaintStyle = DefaultButtonPaintStyle;
            _lastPageButton.Id = 3;
            _lastPageButton.Name = "_lastPageButton";
            _lastPageButton.ItemClick -= new ItemClickEventHandler(_lastPageButton_ItemClick);
            _lastPageButton.ItemClick += new ItemClickEventHandler(_lastPageButton_ItemClick);

            _reloadPageButton.Caption = "刷新";
            _reloadPageButton.SuperTip = MakeSuperToolTip(_reloadPageButton.Caption, "刷新当前页");
            _reloadPageButton.ImageIndex = 4;
            _reloadPageButton.PaintStyle = DefaultButtonPaintStyle;
            _reloadPageButton.Id = 4;
            _reloadPageButton.Name = "_reloadPageButton";
            _reloadPageButton.ItemClick -= new ItemClickEventHandler(_reloadPageButton_ItemClick);
            _reloadPageButton.ItemClick += new ItemClickEventHandler(_reloadPageButton_ItemClick);

            _viewAllButton.Caption = "查看全部";
            _viewAllButton.SuperTip = MakeSuperToolTip(_viewAllButton.Caption, "在一页内查看全部结果。\r\n请注意，若结果数量较多将等待较长时间。");
            _viewAllButton.ImageIndex = 5;
            _viewAllButton.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            _viewAllButton.Id = 5;
            _viewAllButton.Name = "_viewAllButton";
            _viewAllButton.ItemClick -= new ItemClickEventHandler(_viewAllButton_ItemClick);
            _viewAllButton.ItemClick += new ItemClickEventHandler(_viewAllButton_ItemClick);

            _repoPageNumberEdit.AutoHeight = false;
            _repoPageNumberEdit.Name = "_repoPageNumberEdit";
            _repoPageNumberEdit.Mask.MaskType = MaskType.RegEx;
            _repoPageNumberEdit.Mask.EditMask = "[0-9]+";
            _repoPageNumberEdit.EditValueChanging -= new ChangingEventHandler(_repoPageNumberEdit_EditValueChanging);
            _repoPageNumberEdit.EditValueChanging += new ChangingEventHandler(_repoPageNumberEdit_EditValueChanging);
            _pageNumberEdit.EditValue = 0;
            _pageNumberEdit.Caption = "第";
            _pageNumberEdit.Edit = _repoPageNumberEdit;
            _pageNumberEdit.PaintStyle = BarItemPaintStyle.Caption;
            _pageNumberEdit.Width = 50;
            _pageNumberEdit.Id = 6;
            _pageNumberEdit.Name = "_pageNumberEdit";
            _pageNumberEdit.EditValueChanged -= new System.EventHandler(_pageNumberEdit_EditValueChanged);
            _pageNumberEdit.EditValueChanged += new System.EventHandler(_pageNumberEdit_EditValueChanged);

            _pageCountLabel.Caption = string.Format(kPageCountFormat, 0);
            _pageCountLabel.Border = BorderStyles.NoBorder;
            _pageCountLabel.Id = 7;
            _pageCountLabel.Name = "_pageCountLabel";

            _repoPageSizeEdit.AutoHeight = false;
            _repoPageSizeEdit.Name = "_repoPageSizeEdit";
            _repoPageSizeEdit.Mask.MaskType = MaskType.RegEx;
            _repoPageSizeEdit.Mask.EditMask = "-?[0-9]+";
            _repoPageSizeEdit.EditValueChanging -= new ChangingEventHandler(_repoPageSizeEdit_EditValueChanging);
            _repoPageSizeEdit.EditValueChanging += new ChangingEventHandler(_repoPageSizeEdit_EditValueChanging);
            _pageSizeEdit.EditValue = kInfinitePageSizeText;
            _pageSizeEdit.Caption = "每页";
            _pageSizeEdit.Edit = _repoPageSizeEdit;
            _pageSizeEdit.PaintStyle = BarItemPaintStyle.Caption;
            _pageSizeEdit.Width = 60;
            _pageSizeEdit.Id = 8;
            _pageSizeEdit.Name = "_pageSizeEdit";
            _pageSizeEdit.EditValueChanged -= new System.EventHandler(_pageSizeEdit_EditValueChanged);
            _pageSizeEdit.EditValueChanged += new System.EventHandler(_pageSizeEdit_EditValueChanged);

            _recordCountLabel.Caption = string.Format(kRecordCountFormat, 0);
            _recordCountLabel.Border = BorderStyles.NoBorder;
            _recordCountLabel.TextAlignment = StringAlignment.Center;
            _recordCountLabel.Id = 9;
            _recordCountLabel.Name = "_recordCountLabel";


            _barMgr.Items.AddRange(new BarItem[] {
            this._firstPageButton,
            this._prevPageButton,
            this._nextPageButton,
            this._lastPageButton,
            this._reloadPageButton,
            this._pageNumberEdit,
            this._pageCountLabel,
            this._pageSizeEdit,
            this._recordCountLabel,
            this._viewAllButton});
            _barMgr.RepositoryItems.AddRange(new RepositoryItem[] {
            this._repoPageNumberEdit,
            this._repoPageSizeEdit});
            _barMgr.MaxItemId = _barMgr.Items.Count;
            _bar.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this._firstPageButton),
            new LinkPersistInfo(this._prevPageButton),
            new LinkPersistInfo(this._nextPageButton),
            new LinkPersistInfo(this._lastPageButton),
            new LinkPersistInfo(this._reloadPageButton),
            new LinkPersistInfo(this._pageNumberEdit, true),
            new LinkPersistInfo(this._pageCountLabel),
            new LinkPersistInfo(this._pageSizeEdit),
            new LinkPersistInfo(this._recordCountLabel),
            new LinkPersistInfo(this._viewAllButton, true)});
        }

        #endregion

        #region Event handlers

        void _paging_ValueChanged(object sender, EventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new Action(SynchronizeUi));
            }
            else
            {
                SynchronizeUi();
            }
        }

        void _firstPageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Paging != null && Paging.MoveToFirstPage())
            {
                Enabled = false;
                Application.DoEvents();
                RaiseRequestReloadEvent();
                Enabled = true;
                Application.DoEvents();
            }
        }

        void _prevPageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Paging != null && Paging.MoveToPreviousPage())
            {
                Enabled = false;
                Application.DoEvents();
                RaiseRequestReloadEvent();
                Enabled = true;
                Application.DoEvents();
            }
        }

        void _nextPageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Paging != null && Paging.MoveToNextPage())
            {
                Enabled = false;
                Application.DoEvents();
                RaiseRequestReloadEvent();
                Enabled = true;
                Application.DoEvents();
            }
        }

        void _lastPageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Paging != null && Paging.MoveToLastPage())
            {
                Enabled = false;
                Application.DoEvents();
                RaiseRequestReloadEvent();
                Enabled = true;
                Application.DoEvents();
            }
        }

        void _reloadPageButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            Enabled = false;
            Application.DoEvents();
            RaiseRequestReloadEvent();
            Enabled = true;
            Application.DoEvents();
        }

        void _viewAllButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!ConfirmSettingInfinitePageSize())
            {
                return;
            }
            Enabled = false;
            Application.DoEvents();
            _paging.PageSize = -1;
            RaiseRequestReloadEvent();
            Enabled = true;
            Application.DoEvents();
        }

        void _repoPageNumberEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                var pn = Convert.ToInt32(e.NewValue);
                if (!_paging.CanMoveTo(pn))
                {
                    e.Cancel = true;
                }
            }
            catch
            {
                e.Cancel = true;
            }
        }

        void _pageNumberEdit_EditValueChanged(object sender, EventArgs e)
        {
            Enabled = false;
            Application.DoEvents();

            try
            {
                var edit = (BarEditItem)sender;
                var pn = Convert.ToInt32(edit.EditValue);
                if (_paging.MoveTo(pn))
                {
                    RaiseRequestReloadEvent();
                }
            }
            finally
            {
                Enabled = true;
                Application.DoEvents();
            }
        }

        void _repoPageSizeEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            try
            {
                var ps = Convert.ToInt32(e.NewValue);
            }
            catch
            {
                e.Cancel = true;
            }
        }
        void _pageSizeEdit_EditValueChanged(object sender, EventArgs e)
        {
            Enabled = false;
            Application.DoEvents();
            try
            {
                var edit = (BarEditItem)sender;
                var ps = object.ReferenceEquals(edit.EditValue, null) || edit.EditValue.ToString() == kInfinitePageSizeText
                    ? -1 : Convert.ToInt32(edit.EditValue);
                if (ps < 0 && !ConfirmSettingInfinitePageSize())
                {
                    return;
                }
                _paging.PageSize = ps;
                RaiseRequestReloadEvent();
            }
            finally
            {
                Enabled = true;
                Application.DoEvents();
            }
        }

        #endregion
    }
}
