/*
 * Lists two ribbon element kinds: a page and a page group.
 */
namespace DevExpress.ExpressApp.Win.Templates.Controls {
    public enum TargetRibbonElement { Page, PageGroup }
}
