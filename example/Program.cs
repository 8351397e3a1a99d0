// The start: does the engine's part and no more. It sets up the scene, then goes through the
// transitions as the rest of the game would, stepping frames and printing after each step.
using System.Linq;
using UnityEngine;

new GameObject("GameInterface").AddComponent<GameInterface>();
foreach (string tag in new[] { RoleService.TAG, MonsterManager.TAG, CreateSectionManager.TAG, EnvironmentManager.TAG })
    new GameObject(tag) { tag = tag };

GameStateManager gsm = GameStateManager.Instance;
Print("start");
gsm.JumpGS(new GSLottery(EGameMode.UI));
Print("jump to GSLottery");
Step(0f, 2);
gsm.SwitchGS(new GSG2L());
Print("switch to GSG2L");
Step(0.4f, 2);
gsm.SwitchGS(new GSL2G());
Print("switch to GSL2G");
Step(0.4f, 2);
Step(1f, 1);

void Step(float seconds, int frames)
{
    for (int i = 0; i < frames; i++)
    {
        PlayerLoop.Step(seconds);
        Print("frame +" + seconds + "s");
    }
}

void Print(string step)
{
    GameState gs = gsm.pCurrentGS;
    string current = gs == null ? "none" : gs.pGameState + " (" + gs.pGameMode + ")";
    string scene = string.Join(", ", Object.FindObjectsOfType<GameObject>(true).Select(g => g.activeSelf ? g.name : g.name + " (hidden)"));
    System.Console.WriteLine($"t={Time.time:0.0}s {step,-18} current: {current,-22} scene: {scene}");
}
