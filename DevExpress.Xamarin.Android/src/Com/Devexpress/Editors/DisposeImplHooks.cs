/*
 * Gives empty bodies to the DisposeImpl partial methods of seven classes. Each Dispose override
 * calls its hook just before base.Dispose, so the hook adds no work, and per-class cleanup can be
 * placed in these bodies.
 */
namespace Com.Devexpress.Editors.DataForm.Adapters {
    partial class DataFormAdapter {
        partial void DisposeImpl() { }
    }
}


namespace Com.Devexpress.Editors.PhoneMask {
	partial class PhoneMaskItem {
		partial void DisposeImpl() { }
	}
}

namespace Com.Devexpress.Editors.Core {
	partial class DXEditMaskManager {
		partial void DisposeImpl() { }
	}
}

namespace Com.Devexpress.Editors.Core {
	partial class DXBaseEditText {
		partial void DisposeImpl() { }
	}
}

namespace Com.Devexpress.Editors {
	partial class EnumItemsSourceCreator {
		partial void DisposeImpl() { }
	}
}

namespace Com.Devexpress.Editors.Editors.Base {
	partial class DXAbstractDateEditor {
		partial void DisposeImpl() { }
	}
}
namespace Com.Devexpress.Editors {
	partial class DXEdit {
		partial void DisposeImpl() { }
	}
}
