/*
 * Biosculpter pod cycle that, when it completes, moves each active xenogene of the occupant into
 * its endogenes and then posts a message giving the count. Description adds to the base text any
 * extra ingredient list and, for a tuned pawn with genes, a preview of the conversion. Inactive
 * xenogenes are not touched and not counted.
 */
using RimWorld;
using System.Collections.Generic;
using System.Linq;
using Verse;

namespace XenoToEndoConverter
{
    public class CompBiosculpterPod_XenoToEndoCycle : CompBiosculpterPod_Cycle
    {
        public new CompProperties_BiosculpterPod_XenoToEndoCycle Props => this.props as CompProperties_BiosculpterPod_XenoToEndoCycle;

        public override void CycleCompleted(Pawn occupant)
        {
            if (occupant?.genes == null)
            {
                return;
            }

            // ToList takes a fixed copy because the loop below removes genes from Xenogenes, and
            // that collection would otherwise change while it is being enumerated.
            List<Gene> activeXenogenes = occupant.genes.Xenogenes.Where(gene => gene.Active).ToList();

            if (activeXenogenes.Any())
            {
                foreach (Gene xenogene in activeXenogenes)
                {
                    occupant.genes.RemoveGene(xenogene);
                    // False re-adds the same def as an endogene, so three active xenogenes yield
                    // three endogenes and a message count of 3.
                    occupant.genes.AddGene(xenogene.def, false);
                }

                Messages.Message("XenoToEndoConversionSuccess".Translate(occupant.LabelShort, activeXenogenes.Count), occupant, MessageTypeDefOf.PositiveEvent);
            }
            else
            {
                Messages.Message("XenoToEndoConversionNoXenogenes".Translate(occupant.LabelShort), occupant, MessageTypeDefOf.NeutralEvent);
            }
        }

        public override string Description(Pawn tunedFor)
        {
            string baseDescription = base.Description(tunedFor);

            if (!Props.extraRequiredIngredients.NullOrEmpty())
            {
                baseDescription += "\n\n" + "BiosculpterRequiresIngredients".Translate() + ":\n" + Props.extraRequiredIngredients.Select(x => x.Summary).ToLineList("  - ", true);
            }

            if (tunedFor?.genes != null)
            {
                // This uses the same Active filter as CycleCompleted, so the preview matches what
                // a cycle would convert now.
                int activeXenogenes = tunedFor.genes.Xenogenes.Count(g => g.Active);
                if (activeXenogenes > 0)
                {
                    baseDescription += "\n\n" + "XenoToEndoConverter_WillConvert".Translate(activeXenogenes);
                }
                else
                {
                    baseDescription += "\n\n" + "XenoToEndoConverter_NoXenogenesToConvert".Translate();
                }
            }
            return baseDescription;
        }
    }
}
