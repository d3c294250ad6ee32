// A plain stand-in for the part of TaleWorlds' game assemblies that the mod touches, and the game's loading of a module.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using TaleWorlds.Localization;

namespace TaleWorlds.Localization
{
    public class TextObject
    {
        readonly string text;
        public TextObject(string text) { this.text = text; }
        public override string ToString() => text;
    }
}

namespace TaleWorlds.CampaignSystem
{
    public class Hero { public static Hero MainHero; }
    public class PartyBase { public Hero LeaderHero; }
    public class MobileParty : PartyBase { }
    public class CharacterObject { }
    public class StatExplainer { public readonly List<string> Lines = new List<string>(); }

    public struct ExplainedNumber
    {
        readonly StatExplainer explainer;
        public float ResultNumber { get; private set; }
        public ExplainedNumber(float baseNumber, StatExplainer explainer, TextObject baseText) { ResultNumber = baseNumber; this.explainer = explainer; }
        public void Add(float value, TextObject description)
        {
            ResultNumber += value;
            explainer?.Lines.Add(description + " " + value);
        }
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.GameComponents.Party
{
    public class DefaultPartySizeLimitModel
    {
        public int CalculateMobilePartyMemberSizeLimit(MobileParty party, StatExplainer explanation) => 100;
        public int CalculateMobilePartyPrisonerSizeLimitInternal(PartyBase party, StatExplainer explanation) => 10;
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.GameComponents
{
    public class DefaultDifficultyModel
    {
        public float GetPlayerMapMovementSpeedBonusMultiplier() => 1;
        public int GetPlayerRecruitSlotBonus() => 0;
    }
}

namespace TaleWorlds.CampaignSystem.SandBox.CampaignBehaviors
{
    public class RecruitPrisonersCampaignBehavior
    {
        public int GetRecruitableNumberInternal(CharacterObject character) => 1;
    }
}

namespace TaleWorlds.Core
{
    public class InformationMessage
    {
        public readonly string Information;
        public InformationMessage(string information) { Information = information; }
    }

    public static class InformationManager
    {
        public static void DisplayMessage(InformationMessage message) => Console.WriteLine(message.Information);
    }
}

namespace TaleWorlds.MountAndBlade
{
    public abstract class MBSubModuleBase
    {
        protected internal virtual void OnSubModuleLoad() { }
        protected internal virtual void OnBeforeInitialModuleScreenSetAsRoot() { }

        public static void LoadModule(string subModuleXml)
        {
            var subModules = XDocument.Load(subModuleXml).Descendants("SubModule").Select(s => (MBSubModuleBase)Activator.CreateInstance(
                Assembly.Load(s.Element("DLLName").Attribute("value").Value.Replace(".dll", "")).GetType(s.Element("SubModuleClassType").Attribute("value").Value))).ToList();
            subModules.ForEach(s => s.OnSubModuleLoad());
            subModules.ForEach(s => s.OnBeforeInitialModuleScreenSetAsRoot());
        }
    }
}
