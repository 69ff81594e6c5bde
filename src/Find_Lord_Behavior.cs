/*
 * Adds a dialogue option where the player asks a lord who is not at war with the player's faction,
 * and is not a wanderer, to update the last-seen locations of every hero in that lord's faction.
 * At session launch a player line and the lord's reply are registered, chained through the
 * "Find_Lord_D_0" token.
 */
using TaleWorlds.CampaignSystem;
using Helpers;
namespace FindLordMod
{
    class FindLordBehavior : CampaignBehaviorBase
    {
        public override void RegisterEvents()
        {
            // The listener is non-serialized, so it is re-attached each session rather than saved.
            CampaignEvents.OnSessionLaunchedEvent.AddNonSerializedListener(this, OnSessionLaunched);
        }
        /// <summary>
        /// Left empty because the behavior holds no state to save.
        /// </summary>
        public override void SyncData(IDataStore dataStore)
        {
        }
        public void OnSessionLaunched(CampaignGameStarter campaignGameStarter)
        {
            campaignGameStarter.AddPlayerLine("Find_Lord_P_0", "lord_talk_ask_something_2", "Find_Lord_D_0", "{=b0m2DxeG}Can you give me updated locations on the lords in the Kingdom?", new ConversationSentence.OnConditionDelegate(this.conversation_player_has_question_on_condition), new ConversationSentence.OnConsequenceDelegate(this.OnFindOptionClicked), 101, null, null);

            campaignGameStarter.AddDialogLine("Find_Lord_D_0", "Find_Lord_D_0", "lord_pretalk", "{=CX6JHwbB}I have updated the locations in your log.", null, null, 100, null);
        }
        public bool conversation_player_has_question_on_condition()
        {
            return Hero.OneToOneConversationHero != null && !FactionManager.IsAtWarAgainstFaction(Hero.OneToOneConversationHero.MapFaction, Hero.MainHero.MapFaction) && !Hero.OneToOneConversationHero.IsWanderer;
        }
        public void OnFindOptionClicked()
        {
            // Iterates the current speaker's faction, which includes the speaker too.
            foreach (Hero lord in Campaign.Current.ConversationManager.OneToOneConversationHero.MapFaction.Heroes)
            {
                HeroHelper.SetLastSeenLocation(lord, true);
            }
        }
    }
}
