// Stand-in for the Welririx.Core framework: namespaces that src/ imports but calls nothing from.
namespace Welririx.Core.Security { }
namespace Welririx.Core.Utility { }
namespace Welririx.Core.Data.Paging { }
namespace Welririx.Core.Configuration { }
namespace Welririx.Core.Caching { }
namespace Welririx.Core.Messaging { }
namespace Welririx.Core.LocalizationUtils { }
namespace Welririx.Core.Utils { }
namespace Welririx.Core.Context { }
namespace Welririx.Core.Services { }
namespace Welririx.Core.SystemUtils { }
namespace Welririx.Core.Data.Conversion { }
namespace Welririx.Core.History { }
namespace Welririx.Core.Validation { }
