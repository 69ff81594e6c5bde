/*
 * Runs the mod's dialog outside the game: registers its lines, builds factions and heroes from
 * arguments, then fires each passing ask-something line, printing it, its reply and every hero's
 * last seen place.
 */
#:project ../src/FindLordMod.csproj
using FindLordMod;
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;

var module = new FindLordSubModule();
module.OnSubModuleLoad();
var starter = new CampaignGameStarter();
module.OnGameStart(new Game { GameType = Campaign.Current = new Campaign() }, starter);
CampaignEvents.OnSessionLaunchedEvent.Listeners(starter);

var factions = new Dictionary<string, Faction>();
Faction FactionNamed(string name) { factions.TryAdd(name, new()); return factions[name]; }
var heroes = new List<Hero>();
foreach (var arg in args)
{
    // Uses ':' when present, else '-'; two parts make the first faction war on the second, three
    // give name, faction and settlement, and a fourth marks a wanderer.
    var parts = arg.Split(arg.Contains(':') ? ':' : '-');
    if (parts.Length < 3)
        FactionNamed(parts[0]).Wars.Add(FactionNamed(parts[1]));
    else
    {
        var hero = new Hero { Name = parts[0], MapFaction = FactionNamed(parts[1]), Settlement = parts[2], IsWanderer = parts.Length > 3 };
        hero.MapFaction.Heroes.Add(hero);
        heroes.Add(hero);
    }
}
// Needs at least two heroes: the first is the player, the second the lord addressed.
Hero.MainHero = heroes[0];
Hero.OneToOneConversationHero = heroes[1];

foreach (var line in starter.Lines)
    if ((string)line[1] == "lord_talk_ask_something_2" && ((ConversationSentence.OnConditionDelegate)line[4])())
    {
        ((ConversationSentence.OnConsequenceDelegate)line[5])();
        Console.WriteLine(line[3]);
        Console.WriteLine(starter.Lines.First(reply => reply[1].Equals(line[2]))[3]);
    }
foreach (var hero in heroes)
    Console.WriteLine($"{hero.Name} last seen at {hero.LastSeenPlace}");
