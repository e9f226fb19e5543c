/*
 * Base for tab-hosted data frames that load their data off the UI thread and refresh when watched
 * database tables change. ReloadFrame runs the before hook, then the background load, then the end
 * hooks back on the UI context. Database change events reload only the changed part in place while
 * the tab is in front. Otherwise the frame stays marked changed until its tab control selects this
 * page, which triggers a full reload.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using TorneDex.Database;
using TorneDex.Properties;
using TorneDex.Util;
using EvmeZa;
namespace TorneDex.Gui.Components
{
  public class AsyncReloadableDataFrame : XtraUserControl, IReloadableFrame
  {
    void IReloadableFrame.ReloadFrame()
    {
      ReloadFrame();
    }

    #region Reloading
    /// <summary>
    /// Set from the start of ReloadFrame until its continuation finishes; a call made meanwhile
    /// returns without queuing another load.
    /// </summary>
    bool _isReloading = false;

    public void ReloadFrame()
    {
      if(_isReloading) {
        return;
      }
      // Set before the hook, so a reload started from inside the hook is dropped.
      _isReloading = true;
      BeforeBeginReloadFrame();
      // The loading work runs on a pool thread; the continuation runs on the UI context, so the
      // end steps may touch controls. A failed load is reported before the end steps run on what
      // the frame already held.
      System.Threading.Tasks.Task.Factory.StartNew(BeginReloadFrame).ContinueWith(x =>
      {
        if (x.IsFaulted)
          UiUtil.mbError(this, x.Exception.GetBaseException().Message, "载入数据失败");
        this.EndReloadFrame();
        AfterEndReloadFrame();
        _isReloading = false;
      },System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
    }
    /// <summary>
    /// 异步重载界面
    /// </summary>
    protected virtual void BeginReloadFrame()
    {
    }
    /// <summary>
    /// 当界面异步重载完成后,将要调用的方法
    /// </summary>
    protected virtual void EndReloadFrame()
    {
    }

    protected readonly EvmeZa _db;

    protected AsyncReloadableDataFrame()
    {
        _db = DbManager.Database;
        Load += (sender, e) =>
        {
            if (!DesignMode)
            {
                // Removing before adding keeps a single subscription if Load is raised more than
                // once.
                _db.Changed -= _db_Changed;
                _db.Changed += _db_Changed;
                OwnerTabControl.SelectedPageChanged -= OwnerTabControl_SelectedPageChanged;
                OwnerTabControl.SelectedPageChanged += OwnerTabControl_SelectedPageChanged;
                // A disposed frame has left its page, so the tab control is kept here to leave it.
                XtraTabControl tabs = OwnerTabControl;
                Disposed += (s, a) => tabs.SelectedPageChanged -= OwnerTabControl_SelectedPageChanged;
            }
        };
        // Detached on dispose so the database object stops calling into a disposed frame.
        Disposed += (sender, e) => _db.Changed -= _db_Changed;
    }

    void _db_Changed(EvmeZa.DbChangeMap changes)
    {
      // OR-ing keeps a change that was missed in the background pending. The base watched set is
      // empty, so subclasses list their tables by overriding.
      _isDataChanged |= changes.ContainsAny(WatchedTablesForDatabaseChange());
      if (_isDataChanged && OwnerTabPage.isForeground()) {
        // In front, only PartialReload runs with the change map, and the base version does
        // nothing.
        PartialReload(changes);
        _isDataChanged = false;
      }
    }

    protected bool _isDataChanged = false;

    void OwnerTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
    {
      var isNowForeground = e.Page == this.OwnerTabPage;
      if (_isDataChanged) {
        // A frame that missed changes gets a full reload when its page is selected; selecting
        // another page leaves the flag set.
        if (isNowForeground) {
          this.ReloadFrame();
          _isDataChanged = false;
        }
      }
    }

    protected virtual ISet<String> WatchedTablesForDatabaseChange()
    {
      return new HashSet<String>();
    }

    protected virtual void PartialReload(EvmeZa.DbChangeMap changes)
    {

    }

    /// <summary>
    /// Holds the tab icon while the loading animation shows; AfterEndReloadFrame restores and
    /// clears it.
    /// </summary>
    private Image _savedTabIcon = null;

    /// <summary>
    /// 开始重载之前
    /// </summary>
    protected virtual void BeforeBeginReloadFrame()
    {
      if(OwnerTabPage != null) {
        this._savedTabIcon = this.OwnerTabPage.Image;
        this.OwnerTabPage.Image = Resources.loading_ani_16;
      }
    }

    protected void AfterEndReloadFrame()
    {     
      this.Enabled = true;
      if(OwnerTabPage != null) {
        OwnerTabPage.Image = this._savedTabIcon;
        this._savedTabIcon = null;
      }
    }

    #endregion



    protected XtraTabPage OwnerTabPage
    {
      get
      {
        // Cast of Parent: null with no parent, InvalidCastException when the parent is not an
        // XtraTabPage.
        return (XtraTabPage)this.Parent;
      }
    }

    protected XtraTabControl OwnerTabControl
    {
      get
      {
        return (XtraTabControl)OwnerTabPage.Parent;
      }
    }
  }
}
