/*
 * Stores level objects; lookup returns the first name match, or null.
 */
using UnityEngine;

public class Player
{
    public GameObject[] levelObjs;

    public GameObject getLevelObj(string name)
    {
        return System.Array.Find(levelObjs, o => o.name == name);
    }
}
