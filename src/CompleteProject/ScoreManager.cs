using UnityEngine;
using UnityEngine.UI;


namespace CompleteProject
{
    public class ScoreManager : MonoBehaviour
    {
        /// <summary>
        /// Static so other scripts can add to it directly; Awake resets it to 0 whenever this
        /// object loads.
        /// </summary>
        public static int score;        // The player's score.


        Text text;                      // Reference to the Text component.


        void Awake ()
        {
            // Set up the reference.
            text = GetComponent <Text> ();

            // Reset the score.
            score = 0;
        }


        /// <summary>
        /// The label is rewritten every frame, so score changes show on the next frame.
        /// </summary>
        void Update ()
        {
            Debug.Log("score :" + score);
            // Set the displayed text to be the word "Score" followed by the score value.
            text.text = "Score: " + score;
        }
    }
}
