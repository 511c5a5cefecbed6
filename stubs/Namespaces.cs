// Stand-in: namespaces of the native converter and editor assemblies that the project's files import
// and use nothing from. Each holds one empty class so that the imports resolve.
namespace libPdfConverter.Interop { internal class NamespaceAnchor { } }
namespace Converter { internal class NamespaceAnchor { } }
namespace ConverterBLL { internal class NamespaceAnchor { } }
namespace PdfEditorCLR { internal class NamespaceAnchor { } }
namespace nsPDFEditor_CLR { internal class NamespaceAnchor { } }
namespace PdfEditor.UI { internal class NamespaceAnchor { } }
namespace DoPdf { internal class NamespaceAnchor { } }
