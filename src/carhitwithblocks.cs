/*
 * Damages the truck's shared static health when the truck strikes this object, and runs the
 * game-over sequence once that health falls below 1. Start resets the static health to 100 (and
 * the score on level 0), OnCollisionEnter subtracts from it, and Update polls it every frame. The
 * gameOverPending flag limits the score labels, tweens and freeze to one run per instance.
 */
using System.Collections;
using UnityEngine;

public class carhitwithblocks : MonoBehaviour
{
    GameObject blackTexture;
    GameObject gameOverTexture;
    GameObject health;
    /// <summary>
    /// Stays true until this instance has run the game-over sequence, so Update fills the labels
    /// and calls GameEnding only once.
    /// </summary>
    bool gameOverPending = true;

    void Start()
    {
        // The score resets only on level 0, so it carries over into later levels, while health
        // resets to 100 on every level load.
        if (Application.loadedLevel == 0)
        {
            TruckHealth.score = 0;
        }
        blackTexture = GameObject.Find("blackSprite");
        gameOverTexture = GameObject.Find("GameOver");
        health = GameObject.Find("Health");
        TruckHealth.truckHealth = 100;
        Time.timeScale = 1;
    }
    void Update()
    {
        if (TruckHealth.truckHealth < 1)
        {
            // Muting repeats every frame while health stays below 1, even after game over.
            GameObject.Find("Truck").GetComponent<AudioSource>().enabled = false;

            if (gameOverPending)
            {
                GameObject.Find("totalscorego").GetComponent<dfLabel>().Text = TruckHealth.score.ToString();
                GameObject.Find("zombiekilledgo").GetComponent<dfLabel>().Text = TruckHealth.zombieKilled.ToString();
                GameEnding();
                gameOverPending = false;
                return; 
            }

        }
    }

    void OnCollisionEnter(Collision obj)
    {
        if (obj.gameObject.tag == "Truck")
        {
            // Hits on the truck's SideColliders deal no damage and play no sound.
            if (obj.gameObject.collider.name != "SideColliders")
            {
                // A destroyedBus costs 100 per hit, which ends the game from full health, and it
                // keeps its tag, so it can hit again.
                if (this.gameObject.tag == "destroyedBus")
                {
                    TruckHealth.truckHealth = TruckHealth.truckHealth - 100;
                }
                if (this.gameObject.tag == "destroyedTruck")
                {

                    // Levels 0–3 subtract 30 and levels 4 and up subtract 50, so on level 5 two
                    // hits take health from 100 to 0.
                    if (Application.loadedLevel < 4)
                    {
                        TruckHealth.truckHealth = TruckHealth.truckHealth - 30;
                    }
                    if (Application.loadedLevel > 3)
                    {
                        TruckHealth.truckHealth = TruckHealth.truckHealth - 50;
                    }
                    // After one hit, the collider is disabled and the tag changes to wreckedTruck,
                    // so this object deals no more damage.
                    gameObject.rigidbody.mass = 100;
                    this.gameObject.GetComponent<BoxCollider>().enabled = false;
                    this.gameObject.tag = "wreckedTruck";
                }
                if (!this.gameObject.GetComponent<AudioSource>().isPlaying)
                {
                    this.gameObject.GetComponent<AudioSource>().Play();
                }
            }
        }
    }
    void GameEnding()
    {
        blackTexture.gameObject.GetComponent<dfTweenFloat>().Play();
        gameOverTexture.gameObject.GetComponent<dfTweenFloat>().Play();
        GameObject.Find("Pause").GetComponent<dfButton>().enabled = false;
        StartCoroutine(delay());
        // Health may already be negative, for example 10 − 30 = −20, so it is set back to 0.
        TruckHealth.truckHealth = 0;
        GameObject.Find("Truck").rigidbody.constraints = RigidbodyConstraints.FreezeAll;
       
    }
    IEnumerator delay()
    {
        yield return new WaitForSeconds(4);
       

    }
}
