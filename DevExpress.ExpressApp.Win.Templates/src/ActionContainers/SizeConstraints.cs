/*
 * Flag values combine bitwise, so LockSize is 3, which is LockWidth 1 OR LockHeight 2.
 */
using System;

namespace DevExpress.ExpressApp.Win.Templates.ActionContainers {
    [Flags]
    public enum SizeConstraints { None = 0, LockWidth = 1, LockHeight = 2, LockSize = 3 }
}
