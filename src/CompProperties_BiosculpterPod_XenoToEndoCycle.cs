/*
 * Properties for this cycle, whose constructor binds them to the comp class that runs it.
 */
using RimWorld;

namespace XenoToEndoConverter
{
    public class CompProperties_BiosculpterPod_XenoToEndoCycle : CompProperties_BiosculpterPod_BaseCycle
    {
        public CompProperties_BiosculpterPod_XenoToEndoCycle()
        {
            compClass = typeof(CompBiosculpterPod_XenoToEndoCycle);
        }
    }
}
