using UnityEngine;

public class DamagePopUp : MonoBehaviour
{
    //! This is what the position is in world space
    private Vector3 position;

    //! This is what the position is converted to in screen point space
    private Vector3 screenPointPosition;
    private Camera cameraHold;
    private string text;

    public GUISkin skins;
    private int secim;
    public Vector2 offset;
    private int renksec;
    private float defaultResolutionHeight = 480f;
    private float defaultFontSize = 24f;
    public float ratio = 10f;
    private float virtualWidth = 854f;
    private float virtualHeight = 1080f;

    void Start()
    {
        // Integer Random.Range excludes the maximum, so secim is 2 to 14.
        secim = Random.Range(2, 15);
        cameraHold = Camera.main;

        screenPointPosition = cameraHold.WorldToScreenPoint(position);
        // Screen y grows upward from the bottom, GUI y downward from the top.
        screenPointPosition.y = Screen.height - screenPointPosition.y;
        // Picks 0 to 3; 2 sets no colour and keeps whatever the skin last held.
        renksec = Random.Range(0, 4);
    }

    void Update()
    {
        // GUI y grows downward, so this drifts the label up one pixel per frame.
        screenPointPosition.y -= 1;
    }
    public static void ShowMessage(string texto, Vector3 position)
    {
        GameObject msgContainer = new GameObject("Damage Popup");
        DamagePopUp msg = msgContainer.AddComponent<DamagePopUp>();
        msg.skins = Resources.Load("myskin") as GUISkin;
        msg.position = position;
        msg.text = texto;
    }
    void OnGUI()
    {
        GUI.skin = skins;
        Vector3 aimPos = cameraHold.WorldToScreenPoint(position);
        // Font scales with screen height: 1080 / 480 = 2.25, times 20 gives 45.
        float calculatedHeight = Screen.height / defaultResolutionHeight;
        float calculatedFontSize = calculatedHeight * 20f;
        // Writes to the loaded skin asset, which every popup shares.
        skins.label.fontSize = (int)calculatedFontSize;
        if (renksec == 0)
        {
            skins.label.normal.textColor = Color.white;
        }
        if (renksec == 1)
        {
            skins.label.normal.textColor = Color.black;
        }

        if (renksec == 3)
        {
            skins.label.normal.textColor = Color.red;
        }

        GUILayout.BeginArea(new Rect(aimPos.x, screenPointPosition.y, 200, 200));

        GUILayout.BeginHorizontal();

        GUILayout.Label(text);

        GUILayout.EndHorizontal();

        GUILayout.EndArea();
        Destroy(gameObject, 1f);
    }
}
