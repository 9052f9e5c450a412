/*
 * Each release of the "Jouset", "Pito" or "Moottori" button adds one to, respectively, SD on all
 * four wheel managers, SFN on all four, or Player1Manager.moottori. GetButtonUp reports the
 * release only on that frame, so holding a button counts once.
 */
using UnityEngine;
using UnityStandardAssets.CrossPlatformInput;

public class Testikauppa : MonoBehaviour
{

   public pl1_wheel_manager pl1_wheel_manager;
   public pl1_wheel_manager pl1_wheel_manager2;
   public pl1_wheel_manager pl1_wheel_manager3;
   public pl1_wheel_manager pl1_wheel_manager4;

   public Player1Manager Player1Manager;
   // Update is called once per frame
   void Update()
   {
      if (CrossPlatformInputManager.GetButtonUp("Jouset"))
      {
         pl1_wheel_manager.SD += 1;
         pl1_wheel_manager2.SD += 1;
         pl1_wheel_manager3.SD += 1;
         pl1_wheel_manager4.SD += 1;
      }

      if (CrossPlatformInputManager.GetButtonUp("Pito"))
      {
         pl1_wheel_manager.SFN += 1;
         pl1_wheel_manager2.SFN += 1;
         pl1_wheel_manager3.SFN += 1;
         pl1_wheel_manager4.SFN += 1;
      }

      if (CrossPlatformInputManager.GetButtonUp("Moottori"))
      {
         Player1Manager.moottori += 1;
      }
   }

}
