/*
 * Holds one stock-count bill made of Inventory-type MaterialConsume entries, together with its
 * time, handler and audit fields. MaterialInventoryBillCollection wraps a BindingList of these
 * bills for binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaDor.Core
{
    [IdGeneration("material_inventory", "PC")]
    [DecoratedName("库存盘存")]
    public class MaterialInventoryBill : CoreObject
    {
        #region Members

        private MaterialConsumeCollection _materials = new MaterialConsumeCollection();
        /// <summary>
        /// Read from LoginInfo.Instance when the bill is constructed.
        /// </summary>
        private DateTime? _time = LoginInfo.Instance.SystemDateTime;
        private string _handledBy = String.Empty;
        private double _totalPrice = 0;

        #endregion

        #region IPersistable implementations

        /// <summary>
        /// Copying is not supported; any Clone call throws.
        /// </summary>
        public override CoreObject Clone()
        {
            throw new NotSupportedException();
        }

        #endregion

        #region PublicProperties

        public MaterialConsumeCollection Materials { get => _materials; set => _materials = value; }

        #endregion

        #region PublicFunction

        public bool AddMaterialConsume(MaterialConsume consume)
        {
            // Only consumes of type Inventory are accepted; others return false and are not added.
            // An accepted consume has its Parent pointed at this bill after it is added.
            if (consume.Type != ConsumeType.Inventory) { return false; }
            else
            {
                _materials.Add(consume);
                consume.Parent = this;
                return true;
            }
        }

        public bool DeleteMaterialConsume(MaterialConsume consume)
        {
            return _materials.Remove(consume);
        }

        [DecoratedName("发生时间")]
        public DateTime? Time { get => _time; set => _time = value; }

        [DecoratedName("经手人")]
        public string HandledBy { get => _handledBy; set => _handledBy = value; }

        public string AuditHandle { get; set; }

        public DateTime? AuditTime { get; set; }

        public bool IsAudited { get; set; }

        public double TotalPrice
        {
            get
            {
                // When complete, the total is the sum of each consume's TotalPrice, and an empty
                // list gives 0; otherwise it is the stored value. The setter only changes the
                // stored value, which reads ignore once Persistence.IsComplete is true.
                return Persistence.IsComplete ? _materials.Sum(consume => consume.TotalPrice) : _totalPrice;
            }
            set => _totalPrice = value;
        }
        public string Name { get; set; }
        public string Remark { get; set; }
        #endregion

        #region PublicConstructor

        public MaterialInventoryBill()
        {
        }

        #endregion
    }
    public class MaterialInventoryBillCollection : BindingList<MaterialInventoryBill>
    {
        public MaterialInventoryBillCollection() : base() { }
        public MaterialInventoryBillCollection(IList<MaterialInventoryBill> list) : base(list) { }
    }
}
