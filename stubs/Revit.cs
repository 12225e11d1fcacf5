// Stand-in for the hosts Revit and Dynamo: the members the library calls, on a model the caller fills.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.DesignScript.Runtime
{
    public class IsVisibleInDynamoLibraryAttribute : Attribute
    {
        public IsVisibleInDynamoLibraryAttribute(bool visible) { }
    }
}

namespace RevitServices.Persistence
{
    public class DocumentManager
    {
        public static DocumentManager Instance = new();
        public Autodesk.Revit.DB.Document CurrentDBDocument;
    }
}

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Unlike Revit's Document, this one is a plain list of whatever objects the caller adds, which
    /// the collectors here filter directly.
    /// </summary>
    public class Document : List<object> { }

    public enum WorksetKind { UserWorkset, ViewWorkset }

    public record Workset(string Name, WorksetKind Kind);

    public record ElementId(int Value);

    public record Element(ElementId Id);

    public record RevitLinkInstance(ElementId Id, Document LinkDocument = null) : Element(Id)
    {
        public Document GetLinkDocument() => LinkDocument;
    }

    public class FilteredWorksetCollector(IEnumerable<object> items)
    {
        public FilteredWorksetCollector OfKind(WorksetKind kind) => new(ToWorksets().Where(x => x.Kind == kind));

        public IEnumerable<Workset> ToWorksets() => items.OfType<Workset>();
    }

    public class FilteredElementCollector(Document doc)
    {
        public IEnumerable<object> OfClass(Type type) => doc.Where(type.IsInstanceOfType);
    }
}

namespace Autodesk.Revit.DB.Mechanical
{
    public record Zone(Autodesk.Revit.DB.ElementId Id) : Autodesk.Revit.DB.Element(Id);
}
