/*
 * Builds random three-word phrases from adjective, noun and ending lists and shows them in a UI
 * Text. On the first start, when the key "adjectives0" is absent, Start writes the inspector lists
 * into PlayerPrefs under keys such as "nouns0" and "nouns1". On later starts it clears the lists
 * and reloads them from those indexed keys. Start then calls Generate, which can be called again
 * to produce a new set.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Generator : MonoBehaviour {
    public Text output;
    public int amount;
    public List<string> adjectives;
    public List<string> nouns;
    public List<string> endings;
    public List<string> outputs;
	// Use this for initialization
	void Start () {
        // Only "adjectives0" is checked, so whenever that key exists the saved nouns and endings
        // are read back too.
        if (PlayerPrefs.HasKey("adjectives0") == false)
        {
            for (int i = 0; i < adjectives.Count; i++)
            {
                PlayerPrefs.SetString("adjectives" + i, adjectives[i]);
            }

            for (int i = 0; i < nouns.Count; i++)
            {
                PlayerPrefs.SetString("nouns" + i, nouns[i]);
            }

            for (int i = 0; i < endings.Count; i++)
            {
                PlayerPrefs.SetString("endings" + i, endings[i]);
            }

        }
        else
        {
            //reset lists
            adjectives.Clear();
            nouns.Clear();
            endings.Clear();

            //adjectives
            bool loop = true;
            int count = 0;
            // Reads keys from index 0 upward and stops at the first missing one; three saved
            // adjectives load indices 0 to 2, then "adjectives3" is absent and the loop breaks.
            while (loop)
            {
                if (PlayerPrefs.HasKey("adjectives" + count))
                {
                    //repeat!
                    loop = true;
                    adjectives.Add(PlayerPrefs.GetString("adjectives" + count));
                }
                else
                {
                    //we done
                    break;
                }
                count++;
            }

            //nouns
            loop = true;
            count = 0;
            while (loop)
            {
                if (PlayerPrefs.HasKey("nouns" + count))
                {
                    //repeat!
                    loop = true;
                    nouns.Add(PlayerPrefs.GetString("nouns" + count));
                }
                else
                {
                    //we done
                    break;
                }
                count++;
            }

            //endings
            loop = true;
            count = 0;
            while (loop)
            {
                if (PlayerPrefs.HasKey("endings" + count))
                {
                    //repeat!
                    loop = true;
                    endings.Add(PlayerPrefs.GetString("endings" + count));
                }
                else
                {
                    //we done
                    break;
                }
                count++;
            }

        }
        Generate();
	}

    public void Generate()
    {
        output.text = string.Empty;
        string str = string.Empty;
        outputs.Clear();

        // The integer Random.Range excludes its upper bound, so each index falls in 0 to Count-1,
        // and every list needs at least one item.
        for (int i = 0; i < amount; i++)
        {
            outputs.Add(adjectives[Random.Range(0, adjectives.Count)] + " " + nouns[Random.Range(0, nouns.Count)] + " " + endings[Random.Range(0, endings.Count)]);
        }

        for (int i = 0; i < outputs.Count; i++)
        {
            // A comma goes only between phrases: with amount 3 the text reads "a, b, c", and an
            // amount of zero or less leaves it empty.
            if(str != string.Empty)
            {
                str += ", " + outputs[i];
            }
            else
            {
                str += outputs[i];
            }
 
        }

        output.text = str;
	}

    public void Quit()
    {
        Application.Quit();
    }
}
