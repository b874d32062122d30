// Stand-in for DevExpress namespaces that the program only imports with `using` (grid, printing drawing, report designer, editor drawing): empty marker types.
namespace DevExpress.XtraGrid
{
    public static class XtraGridMarker { }
}

namespace DevExpress.XtraPrinting.Drawing
{
    public static class XtraPrintingDrawingMarker { }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public static class XtraReportsUserDesignerMarker { }
}

namespace DevExpress.XtraEditors.Drawing
{
    public static class XtraEditorsDrawingMarker { }
}
