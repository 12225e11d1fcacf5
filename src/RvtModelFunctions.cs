/*
 * Static helpers, hidden from the Dynamo library, that look up a user workset by name, or a link's
 * document or a zone by integer element id, in the current Revit document; each returns null when
 * nothing matches.
 */
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Linq;
using RevitServices.Persistence;
using Autodesk.Revit.DB;
using Autodesk.DesignScript.Runtime;
using Autodesk.Revit.DB.Mechanical;

namespace RenmeTro
{
    public class RvtModelFunctions
    {
        /// <summary>
        /// The private constructor means no instances can be created, so callers use the static
        /// methods only.
        /// </summary>
        private RvtModelFunctions() { }

        [IsVisibleInDynamoLibrary(false)]
        public static Workset GetWorksetByName(string WorksetName)
        {

            Document doc = DocumentManager.Instance.CurrentDBDocument;
            List<Workset> worksets = new FilteredWorksetCollector(doc)
                .OfKind(WorksetKind.UserWorkset)
                .ToWorksets()
                .ToList();

            // Name matching is exact and case-sensitive, and when names repeat, the first workset
            // in collector order is returned.
            return worksets.Where(x => x.Name == WorksetName).FirstOrDefault();

        }
        [IsVisibleInDynamoLibrary(false)]
        public static Document GetLinkDocumentById(int id)
        {
            Document doc = DocumentManager.Instance.CurrentDBDocument;

            List<RevitLinkInstance> link_instances = new FilteredElementCollector(doc)
            .OfClass(typeof(RevitLinkInstance)).Cast<RevitLinkInstance>().ToList();

            RevitLinkInstance _Link = link_instances.Where(x => x.Id == new ElementId(id)).FirstOrDefault();
            // An unknown id stops here with null instead of dereferencing the missing link.
            if (_Link == null) return null;
            return _Link.GetLinkDocument();
        }

        [IsVisibleInDynamoLibrary(false)]
        public static Zone GetZoneById(int id)
        {
            Document doc = DocumentManager.Instance.CurrentDBDocument;

            List<Zone> Zones = new FilteredElementCollector(doc)
            .OfClass(typeof(Zone)).Cast<Zone>().ToList();

            // Each call collects every zone before filtering, so the cost grows with the number of
            // zones in the model.
            return Zones.Where(x => x.Id == new ElementId(id)).FirstOrDefault();
        }



    }
}
