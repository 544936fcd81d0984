// The engine's part: lays out a scene, wakes the scripts, prints what the scene shows.
using System.Reflection;
using UnityEngine;

Camera.main = new Camera { transform = new Transform() };
Transform road = new();
Renderer renderer = new() { transform = road, material = new Material { name = "Road" } };
// Dropping the reference is harmless, because the constructor keeps the script in the stub's scene
// list; sharing road with the renderer lets its GetComponent<Renderer> find it.
new Asphalt { transform = road };
GameController controller = new() { SelectedLevel = int.Parse(args[0]) };
// One argument sets level and mission alike with testing off; "1 2" gives level 1, mission 2,
// testing on.
EnvironmentHandler handler = new()
{
    directionalLight = new Light { transform = new Transform() },
    rainParticles = new GameObject { name = "Rain" },
    snowParticles = new GameObject { name = "Snow" },
    isTesting = args.Length > 1,
    CurrentMission = int.Parse(args[^1]),
    environmentSettings = new EnvironmentSettings[4]
};
for (int i = 0; i < handler.environmentSettings.Length; i++)
{
    // Entry i gets Sky(i+1), intensity i+1, fog (i+1)/100, the i-th DayOrNight and Road(i+1);
    // entry 2 is Sky3, 3, 0.03, Rainy, Road3.
    handler.environmentSettings[i] = new()
    {
        SkyBoxes = new Material { name = "Sky" + (i + 1) },
        lightTransfom = new Transform(),
        lightIntensity = i + 1,
        fogDensity = (i + 1) / 100f,
        dayOrNight = (DayOrNight)i,
        roadMaterial = new Material { name = "Road" + (i + 1) }
    };
}
foreach (MonoBehaviour script in new MonoBehaviour[] { controller, handler })
{
    // The controller's Awake sets GameController.Instance before the handler's Awake runs;
    // reflection is needed because Awake is private.
    script.GetType().GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
}
System.Console.WriteLine($"{RenderSettings.skybox.name} {handler.directionalLight.intensity} {RenderSettings.fogDensity} {renderer.material.name} [{string.Join(" ", Camera.main.transform.children.ConvertAll(c => c.name))}]");
