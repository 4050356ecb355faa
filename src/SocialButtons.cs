using UnityEngine;


using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;
using GooglePlayGames;

public class SocialButtons : MonoBehaviour {
    
	public Image IconGPS;

    void Start () {

        PlayGamesPlatform.Activate();
        ConectarGPS();

	}

    void Update()
    {

        // Dims the icon to grey and partly transparent while the user is not signed in.
        if (Social.localUser.authenticated)
        {
            IconGPS.color = new Color(1, 1, 1, 1);
        }

        else
        {
            IconGPS.color = new Color(0.8f, 0.8f, 0.8f, 0.7f);
        }

    }

	public void BotonRanking()
	{

		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");

		// When not signed in, tapping only tries to sign in; the user has to tap again to open the
		// UI. The cast requires Play Games to be the active social platform.
		if (Social.localUser.authenticated)
        {
            ((GooglePlayGames.PlayGamesPlatform)Social.Active).ShowLeaderboardUI("LEADERBOARD_ID");
        }

        else
        {
            Social.localUser.Authenticate((bool success) =>
            {

                });
        }
	}

	public void BotonMedallas()
	{

		NotificationCenter.DefaultCenter().PostNotification(this, "ButtonPress");
		
		if (Social.localUser.authenticated)
        {
            Social.Active.ShowAchievementsUI();
        }

        else
        {
            Social.localUser.Authenticate((bool success) =>
            {

            });
        }
	}



    public void ConectarGPS()
    {
        Social.localUser.Authenticate((bool success) =>
        {

            });
    }
}
