// Stand-in for the game's TaleWorlds assemblies.
namespace TaleWorlds.Core
{
    /// <summary>
    /// Bare campaign types for running the mod here: the starter stores each dialog line as its raw
    /// argument array, events are plain delegates, and war and last-seen checks read fields the
    /// caller sets.
    /// </summary>
    public class Game { public object GameType; }
    public interface IGameStarter { }
}
namespace TaleWorlds.MountAndBlade
{
    public class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnGameStart(Core.Game game, Core.IGameStarter starter) { }
    }
}
namespace Helpers
{
    public static class HeroHelper { public static void SetLastSeenLocation(TaleWorlds.CampaignSystem.Hero hero, bool now) => hero.LastSeenPlace = hero.Settlement; }
}
namespace TaleWorlds.CampaignSystem
{
    public interface IDataStore { }
    public abstract class CampaignBehaviorBase { public abstract void RegisterEvents(); public abstract void SyncData(IDataStore dataStore); }
    public class MbEvent<T>
    {
        public Action<T> Listeners;
        public void AddNonSerializedListener(object owner, Action<T> action) => Listeners += action;
    }
    public static class CampaignEvents { public static MbEvent<CampaignGameStarter> OnSessionLaunchedEvent = new(); }
    public class CampaignGameStarter : Core.IGameStarter
    {
        public List<object[]> Lines = new();
        public void AddBehavior(CampaignBehaviorBase behavior) => behavior.RegisterEvents();
        public void AddPlayerLine(params object[] line) => Lines.Add(line);
        public void AddDialogLine(params object[] line) => Lines.Add(line);
    }
    public static class ConversationSentence { public delegate bool OnConditionDelegate(); public delegate void OnConsequenceDelegate(); }
    public class Faction { public List<Hero> Heroes = new(); public List<Faction> Wars = new(); }
    public static class FactionManager { public static bool IsAtWarAgainstFaction(Faction a, Faction b) => a.Wars.Contains(b) || b.Wars.Contains(a); }
    public class Hero
    {
        public static Hero MainHero, OneToOneConversationHero;
        public string Name, Settlement, LastSeenPlace;
        public Faction MapFaction;
        public bool IsWanderer;
    }
    public class ConversationManager { public Hero OneToOneConversationHero => Hero.OneToOneConversationHero; }
    public class Campaign { public static Campaign Current; public ConversationManager ConversationManager = new(); }
}
