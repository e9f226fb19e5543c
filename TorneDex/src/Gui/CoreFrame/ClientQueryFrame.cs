using System;
using System.Linq;
using System.Windows.Forms;
using GalvaDor.Core;
using TorneDex.Database;

namespace TorneDex.Gui.CoreFrame
{
    /// <summary>
    /// 客户查询：按名称、编码或电话查找客户
    /// </summary>
    public partial class ClientQueryFrame : DevExpress.XtraEditors.XtraUserControl
    {
        public ClientQueryFrame()
        {
            InitializeComponent();

            _queryButton.Click += (sender, e) => query();
            _queryEdit.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                {
                    query();
                }
            };
        }

        /// <summary>
        /// Every query reloads the clients, so clients created meanwhile are found too. The text
        /// is matched as a part of the name, the user-defined id or the phone; an empty text
        /// lists every client.
        /// </summary>
        private void query()
        {
            var clients = DbManager.Database.LoadClients(null, null);

            string text = (_queryEdit.Text ?? "").Trim();
            var matched = clients.Where(client => text.Length == 0
                || contains(client.Name, text)
                || contains(client.UserDefinedId, text)
                || contains(client.Phone, text)).ToList();

            _clientGrid.DataSource = new ClientCollection(matched);
            _resultLabel.Text = string.Format("共找到 {0} 个客户", matched.Count);
        }

        private static bool contains(string value, string text)
        {
            return !string.IsNullOrEmpty(value) && value.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
