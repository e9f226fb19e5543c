/*
 * Loads finished or discarded orders joined to their clients and groups them into one
 * CollectClient per client. Either Collect overload clears the list and queries the database. For
 * each row it then finds or creates the client and hands the row to it to record the order.
 * LoadList sets the same time window on every client, including excluded ones, and returns those
 * with orders inside it; that window then drives each client's totals.
 */
using System;
using System.Linq;
using System.Data;
using TorneDex.Database;
using System.ComponentModel;
using EvmeZa;
using GalvaDor.Database;

namespace TorneDex.Core
{
    /// <summary>
    /// 订单信息汇总
    /// </summary>
    public class CollectOrderByClient : BindingList<CollectClient>
    {
        private readonly EvmeZa _db = DbManager.Database;

        private CollectClient ContainsClient(DataRow row)
        {
            // A client is matched on name, id and type together, so rows that differ in any of
            // these become separate entries.
            var item = Items.FirstOrDefault(e => e.ClientName == row["client_name_data"].ToString() && e.ClientId == row["client_id"].ToString() && e.ClientSort == row["type"].ToString());
            if (item == null)
            {
                var client = new CollectClient();
                client.ClientName = row["client_name_data"].ToString();
                client.ClientId = row["client_id"].ToString();
                client.ClientSort = row["type"].ToString();
                item = client;
                Items.Add(item);
            }
            return item;
        }

        public void Collect()
        {

            Items.Clear();
            // The client name is aliased to client_name_data so it has its own column, apart from
            // name, which is read as the order name.
            DataTable orders = ((MySqlDatabase)_db).Query("SELECT `o`.*, `c`.*, `c`.`name` as `client_name_data` FROM `order` AS `o` INNER JOIN `client` AS `c`   ON (`o`.`client_id` = `c`.`client_id`) WHERE (`o`.`is_finished` = '1' OR `o`.`is_discarded` = '1')");

            foreach (DataRow row in orders.Rows)
            {
                CollectClient client = ContainsClient(row);
                if (client != null)
                    client.AddCollectOrderItem(row);
            }
        }

        public void Collect(string ClientId)
        {
            Items.Clear();
            // The id is escaped and then placed inside single quotes in the WHERE clause.
            DataTable orders = ((MySqlDatabase)_db).Query(string.Format("SELECT `o`.*, `c`.*, `c`.`name` as `client_name_data` FROM `order` AS `o` INNER JOIN `client` AS `c`   ON (`o`.`client_id` = `c`.`client_id`) WHERE (`o`.`is_finished` = '1' OR `o`.`is_discarded` = '1') And `o`.`client_id` = '{0}'", EscapeSql(ClientId)));

            foreach (DataRow row in orders.Rows)
            {
                CollectClient client = ContainsClient(row);
                if (client != null)
                    client.AddCollectOrderItem(row);
            }
        }

        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, backslashes are doubled and then single quotes are
            // doubled, so a'b becomes a''b.
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 筛选指定时间段内的数据
        /// </summary>
        public BindingList<CollectClient> LoadList(DateTime start, DateTime end)
        {
            BindingList<CollectClient> result = new BindingList<CollectClient>();

            foreach (var collect in Items)
            {
                // FilterOrder also stores the window on the client, so its later totals cover only
                // that range.
                if (collect.FilterOrder(start, end))
                {
                    result.Add(collect);
                }
            }

            return result;
        }
    }


}
