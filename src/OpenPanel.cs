/*
 * Toggles four panels, one public no-argument method each, usable as UI button callbacks. Each
 * method flips the panel's own active flag, so it flips even when a parent is hidden.
 */
using UnityEngine;

public class OpenPanel : MonoBehaviour
{
    public GameObject panelU1;
    public GameObject panelU2;
    public GameObject panelHelp;
    public GameObject panelShop;

    public void OpenPanelU1()
    {
        panelU1.SetActive(!panelU1.activeSelf);
    }

    public void OpenPanelU2()
    {
        panelU2.SetActive(!panelU2.activeSelf);
    }

    public void OpenPanelHelp()
    {
        panelHelp.SetActive(!panelHelp.activeSelf);
    }

    public void OpenPanelShop()
    {
        panelShop.SetActive(!panelShop.activeSelf);
    }

}
