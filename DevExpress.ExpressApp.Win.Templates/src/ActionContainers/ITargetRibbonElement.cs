/*
 * Exposes the caption of a target ribbon page and its category, both settable, and the category
 * color read-only.
 */
using System;
using System.Drawing;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers {
    public interface ITargetRibbonElement {
        Color TargetPageCategoryColor { get; }
        String TargetPageCaption { get; set; }
        String TargetPageCategoryCaption { get; set; }
    }
}
