/*
 * A DevExpress popup container that holds one MaterialSortBox and hands refresh and result
 * requests straight to it. The constructor adds the box after InitializeComponent.
 */
using DevExpress.XtraEditors;
using GalvaDor.Core;
using TorneDex.Gui.Box;

namespace TorneDex.Gui.Components {
	/// <summary>
	/// 材质GridControl排序选择框
	/// </summary>
	public class MaterialSortPopup : PopupContainerControl {
		#region 构造方法
		public MaterialSortPopup() {
			this.InitializeComponent();
			// Fill docking keeps the box sized to the whole popup.
			_box.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(_box);
		}
		#endregion

		#region 接口
		/// <summary>
		/// 刷新数据
		/// </summary>
		public void RefreshData() {
			_box.RefreshData();
		}
		/// <summary>
		/// 排序结果
		/// </summary>
		public MaterialSort Result {
			// Each read asks the box again, so the popup keeps no result of its own.
			get { return _box.Result(); }
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private readonly MaterialSortBox _box = new MaterialSortBox();
		#region ...
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The base call also disposes _box, because it sits in Controls.
			base.Dispose(disposing);
		}
		#endregion

		#region ...
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
