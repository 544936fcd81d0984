/*
 * Picks one environmentSettings entry by a 1-based mission number in Awake and applies its skybox,
 * directional light pose, color and intensity, and fog. The number comes from CurrentMission when
 * isTesting is set, otherwise from GameController.Instance.SelectedLevel. Rainy and Snowy entries
 * also restyle the road and spawn weather particles.
 */
using UnityEngine;

public class EnvironmentHandler : MonoBehaviour
{
    public EnvironmentSettings[] environmentSettings;

    public Light directionalLight;
    public GameObject rainParticles;
    public GameObject snowParticles;
    public bool isTesting;
    public int CurrentMission=1;
    private void Awake()
    {
        if (isTesting)
        {
            // Mission numbers start at 1, so mission 1 reads index 0; a mission of 0 or above the
            // array length throws.
            SetEnvironment(CurrentMission - 1);
        }
        else
        {
            CurrentMission = GameController.Instance.SelectedLevel;
            SetEnvironment(GameController.Instance.SelectedLevel - 1);
        }
    }

    private void SetEnvironment(int index)
    {
        RenderSettings.skybox = environmentSettings[index].SkyBoxes;
        directionalLight.transform.SetPositionAndRotation(environmentSettings[index].lightTransfom.position, environmentSettings[index].lightTransfom.rotation);
        directionalLight.color = environmentSettings[index].lightColor;
        directionalLight.intensity = environmentSettings[index].lightIntensity;
        RenderSettings.fogColor = environmentSettings[index].fogColor;
        RenderSettings.fogDensity = environmentSettings[index].fogDensity;
        if (environmentSettings[index].dayOrNight == DayOrNight.Rainy)
        {
            // Only Asphalt objects active at this moment get the entry's road material.
            Asphalt[] asphalts = FindObjectsOfType<Asphalt>();
            for (int i = 0; i < asphalts.Length; i++)
            {
                asphalts[i].SetMaterial(environmentSettings[index].roadMaterial);
            }

            // Parenting to the main camera keeps the rain moving with the view.
            Instantiate(rainParticles, Camera.main.transform);
        }
        else if (environmentSettings[index].dayOrNight == DayOrNight.Snowy)
        {
            Asphalt[] asphalts = FindObjectsOfType<Asphalt>();
            for (int i = 0; i < asphalts.Length; i++)
            {
                asphalts[i].SetMaterial(environmentSettings[index].roadMaterial);
            }
            Instantiate(snowParticles, Camera.main.transform);
        }
    }
}
