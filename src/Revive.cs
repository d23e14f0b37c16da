/*
 * Offers a choice after the player dies. Cancelling hides this panel, lets playerBIKEControl
 * finish the death and sets the time scale back to 1. Reviving hides the panel and plays a
 * rewarded video ad if one is ready; the ad's result then decides between revive and death.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Revive : MonoBehaviour
{
    public void OnCancel()
    {
        this.gameObject.SetActive(false);
        playerBIKEControl.instance.OnDeath();
        Time.timeScale = 1;
    }

    public void OnRevive()
    {
        this.gameObject.SetActive(false);
        if (Advertisement.IsReady())
        {
            var options = new ShowOptions
            {            
                resultCallback = result =>
                {
                    // Only a Finished result revives; Skipped or Failed results go to death.
                    if (result.ToString().Equals("Finished"))
                    {
                        playerBIKEControl.instance.OnRevive();

                    }
                    else
                    {
                        playerBIKEControl.instance.OnDeath();
                    }
                }
            };

            
        Advertisement.Show("rewardedVideo", options);
        }
        else
            OnCancel();
        
        Time.timeScale = 1;
    }
}
