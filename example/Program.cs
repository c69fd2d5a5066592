// Does the game's part: makes the cycle as a def would and runs it on a pawn NAME ACTIVE INACTIVE.
using RimWorld;
using Verse;
using XenoToEndoConverter;

CompProperties_BiosculpterPod_XenoToEndoCycle props = new();
CompBiosculpterPod_Cycle cycle = (CompBiosculpterPod_Cycle)Activator.CreateInstance(props.compClass);
cycle.props = props;

Pawn pawn = new() { LabelShort = args[0], genes = new() };
int active = int.Parse(args[1]);
for (int i = 0; i < active + int.Parse(args[2]); i++)
{
    pawn.genes.AddGene(new(), true).Active = i < active;
}

Console.WriteLine(cycle.Description(pawn));
cycle.CycleCompleted(pawn);
Console.WriteLine($"{pawn.genes.Xenogenes.Count} xenogenes, {pawn.genes.Endogenes.Count} endogenes");
