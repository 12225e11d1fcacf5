/*
 * Checks three library lookups against small documents built in place: user worksets by exact
 * name, link documents by link id, and zones by element id, each giving null when nothing matches.
 */
#:package xunit.v3@3.2.2
#:project ../src/RvtModelFunctions.csproj
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Xunit;
using static RenmeTro.RvtModelFunctions;
using static RevitServices.Persistence.DocumentManager;

public class RvtModelFunctionsTests
{
    [Fact]
    public void WorksetOnlyOfUserKindAndExactName()
    {
        Workset walls = new Workset("Walls", WorksetKind.UserWorkset);
        // The view workset also named Walls comes first, so a lookup that ignored the kind would
        // return it instead.
        Instance.CurrentDBDocument = new Document { new Workset("Walls", WorksetKind.ViewWorkset), walls };
        Assert.Same(walls, GetWorksetByName("Walls"));
        Assert.Null(GetWorksetByName("walls"));
    }

    [Fact]
    public void LinkDocumentNullWhileNotLoaded()
    {
        Document linked = new Document();
        Instance.CurrentDBDocument = new Document
        {
            new RevitLinkInstance(new ElementId(1)),
            new RevitLinkInstance(new ElementId(2), linked)
        };
        Assert.Same(linked, GetLinkDocumentById(2));
        // Link 1 exists but was built without a document, standing for a link that is not loaded.
        Assert.Null(GetLinkDocumentById(1));
        Assert.Null(GetLinkDocumentById(3));
    }

    [Fact]
    public void ZoneNullForOtherElement()
    {
        Zone zone = new Zone(new ElementId(2));
        Instance.CurrentDBDocument = new Document { new Element(new ElementId(1)), zone };
        Assert.Same(zone, GetZoneById(2));
        Assert.Null(GetZoneById(1));
    }
}
