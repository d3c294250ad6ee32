// Plays the game's part: loads the module from SubModule.xml, makes the player's hero and prints what each patched model gives.
using System;
using TaleWorlds.CampaignSystem;
using TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors;
using TaleWorlds.CampaignSystem.SandBox.GameComponents;
using TaleWorlds.CampaignSystem.SandBox.GameComponents.Party;
using TaleWorlds.MountAndBlade;

public static class Program
{
    public static void Main()
    {
        MBSubModuleBase.LoadModule("SubModule.xml");
        Hero.MainHero = new Hero();
        var player = new MobileParty { LeaderHero = Hero.MainHero };
        var explanation = new StatExplainer();
        var limits = new DefaultPartySizeLimitModel();
        var difficulty = new DefaultDifficultyModel();
        Console.WriteLine($"member limit: {limits.CalculateMobilePartyMemberSizeLimit(player, explanation)} ({string.Join(", ", explanation.Lines)}), leaderless party: {limits.CalculateMobilePartyMemberSizeLimit(new MobileParty(), null)}");
        Console.WriteLine($"prisoner limit: {limits.CalculateMobilePartyPrisonerSizeLimitInternal(player, null)}, leaderless party: {limits.CalculateMobilePartyPrisonerSizeLimitInternal(new MobileParty(), null)}");
        Console.WriteLine($"map speed multiplier: {difficulty.GetPlayerMapMovementSpeedBonusMultiplier()}");
        Console.WriteLine($"recruit slot bonus: {difficulty.GetPlayerRecruitSlotBonus()}");
        Console.WriteLine($"recruitable prisoners: {new RecruitPrisonersCampaignBehavior().GetRecruitableNumberInternal(new CharacterObject())}");
    }
}
