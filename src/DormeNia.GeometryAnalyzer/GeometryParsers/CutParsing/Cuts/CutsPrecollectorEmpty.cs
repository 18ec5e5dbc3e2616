/*
 * Implements ICutsPrecollector by ignoring both arguments and returning the stored Cuts list,
 * which starts empty unless it is set.
 */
using DormeNia.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using DormeNia.GeometryAnalyzer.Models;
using System.Collections.Generic;

namespace DormeNia.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();

        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // The same list instance is returned on each call, so any changes a caller makes to it
            // also change Cuts.
            return Cuts;
        }
    }
}
