/*
 * Fills the shared current document with a user workset, a loaded link and a zone, then prints
 * what each lookup returns.
 */
#:project ../src/RvtModelFunctions.csproj
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using static RenmeTro.RvtModelFunctions;
using static RevitServices.Persistence.DocumentManager;

Document linked = new Document();
Instance.CurrentDBDocument = new Document
{
    new Workset("Mechanical", WorksetKind.UserWorkset),
    new RevitLinkInstance(new ElementId(1), linked),
    new Zone(new ElementId(2))
};
Console.WriteLine("Workset: " + GetWorksetByName("Mechanical").Name);
// == compares references here, so True means the very document the link was built with came back.
Console.WriteLine("Link document found: " + (GetLinkDocumentById(1) == linked));
Console.WriteLine("Zone id: " + GetZoneById(2).Id.Value);
