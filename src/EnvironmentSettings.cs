/*
 * Holds one environment preset: skybox, light placement, color and intensity, fog color and
 * density, road material and weather kind.
 */
using UnityEngine;

[System.Serializable]
public class EnvironmentSettings
{
    public Material SkyBoxes;
    public Transform lightTransfom;
    public Color lightColor;
    public float lightIntensity;
    public Color fogColor;
    public float fogDensity;
    public DayOrNight dayOrNight;
    public Material roadMaterial;
}

public enum DayOrNight
{
    Day,
    Night,
    Rainy,
    Snowy
}
