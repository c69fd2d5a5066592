// A plain stand-in for the game's types that the mod calls.
using System;
using System.Collections.Generic;
using System.Linq;
using Verse;

namespace Verse
{
    public class Pawn
    {
        public string LabelShort;
        public Pawn_GeneTracker genes;
    }

    public class Pawn_GeneTracker
    {
        public List<Gene> Xenogenes = new List<Gene>(), Endogenes = new List<Gene>();

        public bool RemoveGene(Gene gene) => Xenogenes.Remove(gene) || Endogenes.Remove(gene);

        public Gene AddGene(GeneDef def, bool xenogene)
        {
            Gene gene = new Gene { def = def };
            (xenogene ? Xenogenes : Endogenes).Add(gene);
            return gene;
        }
    }

    public class Gene
    {
        public GeneDef def;
        /// <summary>
        /// A settable field that starts true, whereas the game works out whether a gene is active,
        /// such as when it is overridden.
        /// </summary>
        public bool Active = true;
    }

    public class GeneDef
    {
    }

    public class ThingDefCountClass
    {
        public string Summary;
    }

    public static class Messages
    {
        /// <summary>
        /// Prints only the text and ignores the target and type, where the game shows an on-screen
        /// message.
        /// </summary>
        public static void Message(string text, Pawn lookTarget, object type) => Console.WriteLine(text);
    }

    public static class GenText
    {
        // The game's strings are not loaded here, so a key comes back followed by its arguments.
        public static string Translate(this string key, params object[] args) => string.Join(" ", args.Prepend(key));

        public static bool NullOrEmpty<T>(this List<T> list) => list == null || list.Count == 0;

        public static string ToLineList(this IEnumerable<string> lines, string prefix, bool capitalize) => string.Join("\n", lines.Select(l => prefix + (capitalize ? char.ToUpper(l[0]) + l.Substring(1) : l)));
    }
}

namespace RimWorld
{
    public class CompProperties_BiosculpterPod_BaseCycle
    {
        public Type compClass;
        public string description;
        public List<ThingDefCountClass> extraRequiredIngredients;
    }

    public abstract class CompBiosculpterPod_Cycle
    {
        public CompProperties_BiosculpterPod_BaseCycle props;

        public abstract void CycleCompleted(Pawn occupant);

        public virtual string Description(Pawn tunedFor) => props.description;
    }

    public static class MessageTypeDefOf
    {
        public static object PositiveEvent, NeutralEvent;
    }
}
