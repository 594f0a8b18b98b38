/*
 * Swaps a row of UI button icons to match the input device player 0 used last. Awake fetches the
 * Rewired player, and each Update reads that player's last active controller. A keyboard selects
 * the keyboard sprite set, while a joystick's hardware type GUID picks one of three gamepad sets.
 * That GUID is remembered in oldController, so sprites are reassigned only when the device type
 * changes.
 */
using UnityEngine;
using UnityEngine.UI;
using Rewired;

public class UIArrayButtons : MonoBehaviour
{

    private Rewired.Player player;

    /// <summary>
    /// Each sprite array below is read at the same index as this one, so each must be at least this
    /// long or the assignment loops throw.
    /// </summary>
    public Image[] uISprite;
    public Sprite[] uIControllerButton;
    public Sprite[] uIDualshockButton;
    public Sprite[] uISwitchProButton;
    public Sprite[] uIKeyboardButton;
    /// <summary>
    /// Starts null, so the first active controller always differs from it and triggers an
    /// assignment.
    /// </summary>
    private string oldController;
  
    void Awake()
    {
        player = ReInput.players.GetPlayer(0);
    }

    void Start()
    {
        for (int i = 0; i < uISprite.Length; i++)
        {
            uISprite[i].GetComponent<Image>();
        }
    }

    void Update()
    {

        Controller controller = player.controllers.GetLastActiveController();
        if (controller != null)
        {
            switch (controller.type)
            {
                case ControllerType.Keyboard:
                    if(oldController != controller.hardwareTypeGuid.ToString()){ 
                    for (int i = 0; i < uISprite.Length; i++)
                    {
                        uISprite[i].sprite = uIKeyboardButton[i];
                    }
                    }
                    break;
                case ControllerType.Joystick:
                    if(oldController != controller.hardwareTypeGuid.ToString()){ 
                        // Two GUIDs map to the uIDualshockButton set and a third to
                        // uISwitchProButton; any other joystick gets uIControllerButton.
                        if (controller.hardwareTypeGuid.ToString() == "cd9718bf-a87a-44bc-8716-60a0def28a9f")
                        {
                            for (int i = 0; i < uISprite.Length; i++)
                            {
                                uISprite[i].sprite = uIDualshockButton[i];
                            }
                                Debug.Log(controller.hardwareTypeGuid.ToString());
                        }
                        else if (controller.hardwareTypeGuid.ToString() == "5286706d-19b4-4a45-b635-207ce78d8394")
                        {
                            for (int i = 0; i < uISprite.Length; i++)
                            {
                                uISprite[i].sprite = uIDualshockButton[i];
                            }
                        }
                        else if (controller.hardwareTypeGuid.ToString() == "7bf3154b-9db8-4d52-950f-cd0eed8a5819")
                        {
                            for (int i = 0; i < uISprite.Length; i++)
                            {
                                uISprite[i].sprite = uISwitchProButton[i];
                            }
                        }
                        else
                        {
                            for (int i = 0; i < uISprite.Length; i++)
                            {
                                uISprite[i].sprite = uIControllerButton[i];
                            }
                            Debug.Log("2");
                        }
                        Debug.Log("3");
                    }
                    break;
            }
            // Recorded for every controller type, including types the switch ignores, so going
            // from keyboard to another such device and back to keyboard reassigns the keyboard
            // sprites.
            oldController = controller.hardwareTypeGuid.ToString();
        }
    }
}
