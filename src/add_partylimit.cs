/*
 * Harmony postfixes that overwrite the return values of several campaign model and behavior
 * methods. For parties led by the main hero, they replace the member and prisoner size limits. For
 * everyone, they set fixed values for the map speed multiplier, recruit slots and recruitable
 * prisoner counts. Each postfix runs after the game method and replaces __result instead of adding
 * to it.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.GameComponents;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Party;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using HarmonyLib;
using TaleWorlds.Localization;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;

namespace calleren
{
    [HarmonyPatch(typeof(DefaultPartySizeLimitModel), "CalculateMobilePartyMemberSizeLimit")]
    class add_partylimit
    {
        public static void Postfix(MobileParty party, StatExplainer explanation, ref int __result)
        {
            TextObject tex1 = new TextObject("3DM论坛");

            // Other parties, including those without a leader, keep the limit the game computed.
            if (party.LeaderHero != null && party.LeaderHero == Hero.MainHero)
            {
                // Starting from 0 discards the original limit, so the result becomes exactly 500,
                // and the labelled entry is passed to the explainer.
                ExplainedNumber eplain_num = new ExplainedNumber(0f, explanation, null);
                eplain_num.Add(500, tex1);

                __result = (int)eplain_num.ResultNumber;
            }
        }
    }

    [HarmonyPatch(typeof(DefaultPartySizeLimitModel), "CalculateMobilePartyPrisonerSizeLimitInternal")]
    class add_prisonslimit
    {
        public static void Postfix(PartyBase party, StatExplainer explanation, ref int __result)
        {
            TextObject tex1 = new TextObject("3DM论坛");

            if (party.LeaderHero != null && party.LeaderHero == Hero.MainHero)
            {
                // This works like the member limit: the player party's prisoner limit becomes
                // exactly 1000.
                ExplainedNumber eplain_num = new ExplainedNumber(0f, explanation, null);
                eplain_num.Add(1000, tex1);

                __result = (int)eplain_num.ResultNumber;
            }
        }
    }

    [HarmonyPatch(typeof(DefaultDifficultyModel), "GetPlayerMapMovementSpeedBonusMultiplier")]
    class add_GetPlayerMapMovementSpeedBonusMultiplier
    {
        public static void Postfix( ref float __result)
        {
            // This ignores the value the difficulty setting produced, so the multiplier is 3 at
            // every difficulty.
            __result = 3;
        }
    }


    [HarmonyPatch(typeof(DefaultDifficultyModel), "GetPlayerRecruitSlotBonus")]
    class add_GetPlayerRecruitSlotBonus
    {
        public static void Postfix(ref int __result)
        {
            __result = 50;
        }
    }

    [HarmonyPatch(typeof(RecruitPrisonersCampaignBehavior), "GetRecruitableNumberInternal")]
    class add_GetRecruitableNumberInternal
    {
        public static void Postfix( CharacterObject character, ref int __result)
        {
            // This applies to any character passed in, and the game's original count is discarded.
            __result = 100;
        }
    }
}
