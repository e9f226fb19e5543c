/*
 * Declares a scheduler resource domain component that lists its persistent events and is displayed
 * by its Caption.
 */
namespace DomainComponents.Common {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using DevExpress.ExpressApp.DC;
    using DevExpress.Persistent.Base.General;
    using DevExpress.Xpo;

    [XafDefaultProperty("Caption")]
    [DomainComponent]
    public interface IPersistentResource : IResource {
        String Caption { get; set; }
        IList<IPersistentEvent> Events { get; }
        /// <summary>
        /// Color is persisted as an int through ColorToIntConverter.
        /// </summary>
        [ValueConverter(typeof(ColorToIntConverter))]
        Color Color { get; set; }
    }
}
