/*
 * Saves and loads a PlayerData snapshot as JSON in DP.playerdata under the persistent data path.
 * Loading returns null when the file is missing or cannot be read or parsed, and logs an error in
 * either case.
 */
using System.IO;
using UnityEngine;
public static class SaveSystem {
     public static void SavePlayer (Player player) {
          string path = Application.persistentDataPath + "/DP.playerdata";
          PlayerData data = new PlayerData (player);
          // This replaces any file already at that path.
          File.WriteAllText (path, JsonUtility.ToJson (data));
     }
     public static PlayerData LoadPlayer () {
          string path = Application.persistentDataPath + "/DP.playerdata";
          if (File.Exists (path)) {
               try {
                    return JsonUtility.FromJson<PlayerData> (File.ReadAllText (path));
               } catch (System.Exception) {
                    Debug.LogError ("Save file could not be read in" + path);
                    return null;
               }
          } else {
               Debug.LogError ("Save file not found in" + path);
               return null;
          }
     }
}
