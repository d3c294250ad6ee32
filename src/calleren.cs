/*
 * Mod entry point that applies this assembly's Harmony patches when the module loads, then shows a
 * message before the main menu appears.
 */
using TaleWorlds.CampaignSystem;
using TaleWorlds.Core;
using TaleWorlds.MountAndBlade;
using HarmonyLib;

namespace calleren
{
    public class calleren : MBSubModuleBase
    {
        protected override void OnSubModuleLoad()
        {
            base.OnSubModuleLoad();
            var harmony = new Harmony("no.idea.whatthisdoes");
            // PatchAll finds the HarmonyPatch classes in this assembly, so the postfixes are
            // active before the campaign models run.
            harmony.PatchAll();

        }
        protected override void OnBeforeInitialModuleScreenSetAsRoot()
        {
            base.OnBeforeInitialModuleScreenSetAsRoot();


            InformationManager.DisplayMessage(new InformationMessage("队伍加强mod---gartatro"));
        }
    }
}
