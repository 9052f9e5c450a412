/*
 * Start spawns NumberOfNPC text objects, all stacked at the world origin. Each shows a yellow "@"
 * at font size 96. SpawnType chooses between TextMesh Pro components and legacy TextMesh
 * components, which use TheFont.
 */
using UnityEngine;

namespace TMPro.Examples
{

    public class Benchmark03 : MonoBehaviour
    {
        /// <summary>
        /// Any value other than 0 takes the legacy TextMesh branch, not only 1.
        /// </summary>
        public int SpawnType;           // 0 = TMP Text   1 = Legacy Text
        public int NumberOfNPC = 12;
        public Font TheFont;


        void Awake()
        {
        }


        // Use this for initialization
        void Start()
        {
            for (int i = 0; i < NumberOfNPC; i++)
            {
                if (SpawnType == 0) // Create Text Mesh Pro Text Objects
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);
                    TextMeshPro textMeshPro = go.AddComponent<TextMeshPro>();
                    textMeshPro.alignment = TextAlignmentOptions.Center;
                    textMeshPro.fontSize = 96;
                    textMeshPro.text = "@";
                    // Color32(255, 255, 0, 255) is opaque yellow.
                    textMeshPro.color = new Color32(255, 255, 0, 255);

                }
                else
                {
                    GameObject go = new GameObject();
                    go.transform.position = new Vector3(0, 0, 0);
                    TextMesh textMesh = go.AddComponent<TextMesh>();
                    // The renderer needs the font's material so the glyphs draw from that font's
                    // atlas. TheFont must be assigned, or this line throws a
                    // NullReferenceException on the legacy branch.
                    textMesh.GetComponent<Renderer>().sharedMaterial = TheFont.material;
                    textMesh.font = TheFont;
                    textMesh.anchor = TextAnchor.MiddleCenter;
                    textMesh.fontSize = 96;
                    textMesh.color = new Color32(255, 255, 0, 255);
                    textMesh.text = "@";
                }
            }
        }
    }
}
