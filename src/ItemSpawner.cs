/*
 * Shows at most one object from each of three groups of scene objects, chosen by three integers
 * stored in PlayerPrefs under "selectedItem1", "selectedObjet1" and "selectedTraje1". Awake finds
 * every object by name with GameObject.Find and keeps the references in public fields. It also
 * registers the component with NotificationCenter under each check method's name, then runs each
 * check once. Each check re-reads its key and walks an if/else chain: 0 switches the whole group
 * off, a value from 1 to the group size switches on the object with that number and the rest off,
 * and any other value changes nothing. The groups hold 24 items, 13 objets and 12 trajes and share
 * no state.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The three check methods are private and take no parameters, so other classes cannot call them
/// directly. The only outside hook shown is the registration of their names with NotificationCenter
/// in Awake, which uses the exact method names as strings. Renaming a method without changing the
/// matching string would break that link without any compile error.
/// </summary>
public class ItemSpawner : MonoBehaviour 
{
    //Variables para el sistema de items
    public int savedItem1;
    /// <summary>
    /// Despite the Prefab suffix, these 24 fields end up holding scene objects found by name in
    /// Awake (ZBItem1 to ZBItem24), not assets, and any reference set in the Inspector is
    /// overwritten there. Field ItemNNPrefab pairs with stored value NN, so Item07Prefab is the one
    /// shown when "selectedItem1" holds 7.
    /// </summary>
    public GameObject Item01Prefab;
    public GameObject Item02Prefab;
    public GameObject Item03Prefab;
    public GameObject Item04Prefab;
    public GameObject Item05Prefab;
    public GameObject Item06Prefab;
    public GameObject Item07Prefab;
    public GameObject Item08Prefab;
    public GameObject Item09Prefab;
    public GameObject Item10Prefab;
    public GameObject Item11Prefab;
    public GameObject Item12Prefab;
    public GameObject Item13Prefab;
    public GameObject Item14Prefab;
    public GameObject Item15Prefab;
    public GameObject Item16Prefab;
    public GameObject Item17Prefab;
    public GameObject Item18Prefab;
    public GameObject Item19Prefab;
    public GameObject Item20Prefab;
    public GameObject Item21Prefab;
    public GameObject Item22Prefab;
    public GameObject Item23Prefab;
    public GameObject Item24Prefab;
    //Variables para el sistema de objetos
    public int savedObjet1;
    /// <summary>
    /// Same pattern for the 13 objets. Awake fills ObjetNNPrefab from the scene object named
    /// ZBObjetN, and ComprobarObjets shows ObjetNNPrefab only when "selectedObjet1" equals NN; for
    /// example, 12 shows Objet12Prefab.
    /// </summary>
    public GameObject Objet01Prefab;
    public GameObject Objet02Prefab;
    public GameObject Objet03Prefab;
    public GameObject Objet04Prefab;
    public GameObject Objet05Prefab;
    public GameObject Objet06Prefab;
    public GameObject Objet07Prefab;
    public GameObject Objet08Prefab;
    public GameObject Objet09Prefab;
    public GameObject Objet10Prefab;
    public GameObject Objet11Prefab;
    public GameObject Objet12Prefab;
    public GameObject Objet13Prefab;
    //Variables para el sistema de trajes
    public int savedTraje1;
    /// <summary>
    /// Twelve traje slots are filled in Awake from ZBTraje1 to ZBTraje12. Value NN in
    /// "selectedTraje1" selects TrajeNNPrefab, and value 0 or a missing key hides all twelve.
    /// </summary>
    public GameObject Traje01Prefab;
    public GameObject Traje02Prefab;
    public GameObject Traje03Prefab;
    public GameObject Traje04Prefab;
    public GameObject Traje05Prefab;
    public GameObject Traje06Prefab;
    public GameObject Traje07Prefab;
    public GameObject Traje08Prefab;
    public GameObject Traje09Prefab;
    public GameObject Traje10Prefab;
    public GameObject Traje11Prefab;
    public GameObject Traje12Prefab;


    /// <summary>
    /// Runs once when the component loads, in three independent blocks with the same order inside
    /// each: register the check method's name, read the stored value, find every object of the
    /// group, then apply the check. The lookups must come before the check because GameObject.Find
    /// returns only active objects. Once a check has switched an object off, a later Find for its
    /// name would return null. The references captured here are therefore what keep hidden objects
    /// reachable for every later call.
    /// </summary>
    void Awake () 
	{
        /*Sistema de guardado de los items*/
        NotificationCenter.DefaultCenter().AddObserver(this, "ComprobarItems");
        // PlayerPrefs.GetInt returns 0 for a key that has never been saved, so a fresh install
        // starts with every item hidden. ComprobarItems reads the same key again itself, so this
        // value is replaced right away.
        savedItem1 = PlayerPrefs.GetInt("selectedItem1");
        // Each named object must exist and be active when this runs. If one is missing or
        // inactive, Find returns null, and the first SetActive call on that field in
        // ComprobarItems throws NullReferenceException. That exception also stops Awake before the
        // objet and traje groups are set up. Names are matched exactly, so ZBItem1 and ZBItem01
        // count as different names.
        Item01Prefab = GameObject.Find("ZBItem1");
        Item02Prefab = GameObject.Find("ZBItem2");
        Item03Prefab = GameObject.Find("ZBItem3");
        Item04Prefab = GameObject.Find("ZBItem4");
        Item05Prefab = GameObject.Find("ZBItem5");
        Item06Prefab = GameObject.Find("ZBItem6");
        Item07Prefab = GameObject.Find("ZBItem7");
        Item08Prefab = GameObject.Find("ZBItem8");
        Item09Prefab = GameObject.Find("ZBItem9");
        Item10Prefab = GameObject.Find("ZBItem10");
        Item11Prefab = GameObject.Find("ZBItem11");
        Item12Prefab = GameObject.Find("ZBItem12");
        Item13Prefab = GameObject.Find("ZBItem13");
        Item14Prefab = GameObject.Find("ZBItem14");
        Item15Prefab = GameObject.Find("ZBItem15");
        Item16Prefab = GameObject.Find("ZBItem16");
        Item17Prefab = GameObject.Find("ZBItem17");
        Item18Prefab = GameObject.Find("ZBItem18");
        Item19Prefab = GameObject.Find("ZBItem19");
        Item20Prefab = GameObject.Find("ZBItem20");
        Item21Prefab = GameObject.Find("ZBItem21");
        Item22Prefab = GameObject.Find("ZBItem22");
        Item23Prefab = GameObject.Find("ZBItem23");
        Item24Prefab = GameObject.Find("ZBItem24");
        // First application of the saved item. It is called only after all 24 references are
        // filled, because every branch touches all 24 fields.
        ComprobarItems();
        /*Sistema de guardado de los objetos*/
        NotificationCenter.DefaultCenter().AddObserver(this, "ComprobarObjets");
        // Objet lookups start only after ComprobarItems has already switched items off. An object
        // named ZBObjetN placed below a ZBItem object that was just deactivated would be inactive
        // in the hierarchy, and Find would not return it.
        savedObjet1 = PlayerPrefs.GetInt("selectedObjet1");
        // ZBObjet1 to ZBObjet13 map to Objet01Prefab to Objet13Prefab in that order. Each must be
        // active at this point, for the same reason as the item lookups.
        Objet01Prefab = GameObject.Find("ZBObjet1");
        Objet02Prefab = GameObject.Find("ZBObjet2");
        Objet03Prefab = GameObject.Find("ZBObjet3");
        Objet04Prefab = GameObject.Find("ZBObjet4");
        Objet05Prefab = GameObject.Find("ZBObjet5");
        Objet06Prefab = GameObject.Find("ZBObjet6");
        Objet07Prefab = GameObject.Find("ZBObjet7");
        Objet08Prefab = GameObject.Find("ZBObjet8");
        Objet09Prefab = GameObject.Find("ZBObjet9");
        Objet10Prefab = GameObject.Find("ZBObjet10");
        Objet11Prefab = GameObject.Find("ZBObjet11");
        Objet12Prefab = GameObject.Find("ZBObjet12");
        Objet13Prefab = GameObject.Find("ZBObjet13");
        // Applies the saved objet selection now that all 13 fields are set. A stored 0 hides every
        // objet found just above.
        ComprobarObjets();
        /*Sistema de guardado de los trajes*/
        NotificationCenter.DefaultCenter().AddObserver(this, "ComprobarTrajes");
        // The traje key is read like the other two: with no saved value it yields 0, and
        // ComprobarTrajes reads it again before deciding.
        savedTraje1 = PlayerPrefs.GetInt("selectedTraje1");
        // Last group of lookups. Both earlier checks have already run, so a ZBTraje object placed
        // under any item or objet that was just switched off would not be found.
        Traje01Prefab = GameObject.Find("ZBTraje1");
        Traje02Prefab = GameObject.Find("ZBTraje2");
        Traje03Prefab = GameObject.Find("ZBTraje3");
        Traje04Prefab = GameObject.Find("ZBTraje4");
        Traje05Prefab = GameObject.Find("ZBTraje5");
        Traje06Prefab = GameObject.Find("ZBTraje6");
        Traje07Prefab = GameObject.Find("ZBTraje7");
        Traje08Prefab = GameObject.Find("ZBTraje8");
        Traje09Prefab = GameObject.Find("ZBTraje9");
        Traje10Prefab = GameObject.Find("ZBTraje10");
        Traje11Prefab = GameObject.Find("ZBTraje11");
        Traje12Prefab = GameObject.Find("ZBTraje12");
        // Final step of Awake. If any of the twelve references is null, the exception is raised
        // here, after the item and objet groups have already been applied.
        ComprobarTrajes();
	}
	 
    /// <summary>
    /// Makes the item group match "selectedItem1" each time it runs, reading the key fresh rather
    /// than trusting the field, so a value saved since Awake is picked up. Every branch writes all
    /// 24 objects and turns off everything except the chosen one, so the result does not depend on
    /// what was shown before. For example, going from 3 to 9 leaves only Item09Prefab active
    /// without the method knowing that 3 was the old value. Values below 0 or above 24 match no
    /// branch and leave every object as it was.
    /// </summary>
    void ComprobarItems()
    {
        // The public field is overwritten on every call, so after this line it holds the last
        // value the method read, not anything set in the Inspector.
        savedItem1 = PlayerPrefs.GetInt("selectedItem1");

        //Prefab01
        if (savedItem1 == 0)
        {
            // Value 0, which is also what a missing key gives, hides all 24 items. This is the
            // only item branch that leaves no object active.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 1)//Item Invisible
        {
            // Value 1 turns on Item01Prefab, found as ZBItem1, and turns off the other 23.
            // SetActive(true) on an object that is already active changes nothing, so repeated
            // calls with the same value leave the scene as it is.
            Item01Prefab.SetActive(true);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 2)//Item Super ataque
        {
            // Value 2 shows Item02Prefab. When an item is added, each existing branch needs one
            // more SetActive(false) line for it. Without that line, the new item would stay
            // visible after a switch to a different value.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(true);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 3)//Item Dinosaurio
        {
            // Value 3 shows Item03Prefab. The chain is tested top to bottom, so 3 is reached after
            // two failed comparisons, while 24 is matched only on the twenty-fifth comparison.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(true);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 4)//Item mochila
        {
            // Value 4 shows Item04Prefab and hides the rest, including whichever item an earlier
            // call with another value had turned on.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(true);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 5)
        {
            // Value 5 shows Item05Prefab. The order of the SetActive calls inside a branch does
            // not affect the final state, since each object is written exactly once.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(true);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 6)//Item Ladrido
        {
            // Value 6 shows Item06Prefab. Switching an object off also deactivates its children,
            // so anything parented under a hidden item is hidden with it.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(true);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 7)//Item Superglove
        {
            // Value 7 shows Item07Prefab. For instance, saving 7 under "selectedItem1" and calling
            // this method leaves ZBItem7 active, with ZBItem1 to ZBItem6 and ZBItem8 to ZBItem24
            // inactive.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(true);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 8)//Item Oidos
        {
            // Value 8 shows Item08Prefab. Only the active flag of each object changes; position,
            // components and other state stay as they are.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(true);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 9)//Item Anticuerpos
        {
            // Value 9 shows Item09Prefab. Scripts on the 23 objects switched off stop receiving
            // Update calls until their object is turned on again.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(true);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 10)//Item Rabbit
        {
            // Value 10 shows Item10Prefab. Two-digit values work the same way, with the field
            // number written using the same two digits as the stored value.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(true);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 11)//Cohete
        {
            // Value 11 shows Item11Prefab, found under the name ZBItem11, and switches the other
            // 23 off.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(true);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 12)//Cohete
        {
            // Value 12 shows Item12Prefab. The objects activated for 11 and 12 are different,
            // whatever labels the two branches carry.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(true);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 13)
        {
            // Value 13 shows Item13Prefab and hides the other 23, as in every numbered branch.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(true);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 14)
        {
            // Value 14 shows Item14Prefab. No branch writes anything back to PlayerPrefs, so the
            // selection persists only through whatever code stored the key.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(true);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 15)
        {
            // Value 15 shows Item15Prefab. Its reference was captured in Awake, so it can be
            // turned on again even though Find could no longer locate it while inactive.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(true);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 16)//Too mighty
        {
            // Value 16 shows Item16Prefab. Each branch body is 24 lines with exactly one true, and
            // that true sits at the position equal to the value.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(true);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 17)//Bee
        {
            // Value 17 shows Item17Prefab, found as ZBItem17 in Awake, and hides the remaining 23.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(true);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 18)//Assassin
        {
            // Value 18 shows Item18Prefab. Because every branch writes all fields, a single null
            // reference among the 24 makes every branch throw, not only the branch that would
            // activate that object.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(true);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 19) //Imposter
        {
            // Value 19 shows Item19Prefab. SetActive(false) on an object that is already inactive
            // changes nothing, so most lines in a branch usually leave their object as it was.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(true);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 20)//Soldier
        {
            // Value 20 shows Item20Prefab. Objects switched off stay in the scene and their
            // references stay valid, so the next call can turn any of them back on.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(true);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 21)//Kamikaze
        {
            // Value 21 shows Item21Prefab and turns off the 23 others, including Item20Prefab and
            // Item22Prefab.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(true);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 22)//SkyDive
        {
            // Value 22 shows Item22Prefab, found as ZBItem22, with the rest switched off.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(true);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 23)//Request
        {
            // Value 23 shows Item23Prefab, leaving only Item24Prefab among the higher numbers to
            // be written off after it.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(true);
            Item24Prefab.SetActive(false);
        }
        else if(savedItem1 == 24)//Spring Inflatable
        {
            // Value 24, the highest the chain handles, shows Item24Prefab. A value of 25 or more,
            // or any negative number, falls past this branch with no else, so the previous visible
            // state stays. On the first call from Awake, that means all 24 items remain active as
            // they were found.
            Item01Prefab.SetActive(false);
            Item02Prefab.SetActive(false);
            Item03Prefab.SetActive(false);
            Item04Prefab.SetActive(false);
            Item05Prefab.SetActive(false);
            Item06Prefab.SetActive(false);
            Item07Prefab.SetActive(false);
            Item08Prefab.SetActive(false);
            Item09Prefab.SetActive(false);
            Item10Prefab.SetActive(false);
            Item11Prefab.SetActive(false);
            Item12Prefab.SetActive(false);
            Item13Prefab.SetActive(false);
            Item14Prefab.SetActive(false);
            Item15Prefab.SetActive(false);
            Item16Prefab.SetActive(false);
            Item17Prefab.SetActive(false);
            Item18Prefab.SetActive(false);
            Item19Prefab.SetActive(false);
            Item20Prefab.SetActive(false);
            Item21Prefab.SetActive(false);
            Item22Prefab.SetActive(false);
            Item23Prefab.SetActive(false);
            Item24Prefab.SetActive(true);
        }
    }

    /// <summary>
    /// Does for the 13 objets what ComprobarItems does for items: it reads "selectedObjet1" fresh
    /// and writes every Objet field in the chosen branch. Valid values are 0 to 13. A 0 hides all,
    /// N shows only ObjetNPrefab, and anything else leaves the group untouched. Like the other
    /// checks, it depends on Awake having filled all 13 fields first, since the branch that runs
    /// dereferences each of them.
    /// </summary>
    void ComprobarObjets()
    {
        // Re-read on every call. A missing key gives 0, which lands in the first branch and hides
        // all 13 objets.
        savedObjet1 = PlayerPrefs.GetInt("selectedObjet1");
        /*Muros*/
        //none
        if (savedObjet1 == 0)
        {
            // Value 0 switches every objet off and turns none on, so no objet is visible
            // afterwards.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 1)//ShieldMushroom
        {
            // Value 1 shows Objet01Prefab, found as ZBObjet1, and hides the other twelve.
            Objet01Prefab.SetActive(true);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 2)//ShieldPlant
        {
            // Value 2 shows Objet02Prefab. The objet choice never affects the item or traje
            // groups, which are driven by their own keys.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(true);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 3)//ShieldFlower
        {
            // Value 3 shows Objet03Prefab. It is the last value before the next block comment, but
            // the code treats it no differently from the values that follow.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(true);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        /*Tapones*/
        else if (savedObjet1 == 4)//Geko
        {
            // Value 4 shows Objet04Prefab. The block comments group values by kind, but every
            // value is handled the same way: one object on, the rest off.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(true);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 5)
        {
            // Value 5 shows Objet05Prefab, found as ZBObjet5, and switches the other twelve off.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(true);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 6)//MrCodHead
        {
            // Value 6 shows Objet06Prefab. The previous objet is switched off whatever it was,
            // because all thirteen are written.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(true);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 7)//MsWitch
        {
            // Value 7 shows Objet07Prefab. Each branch body holds thirteen lines with a single
            // true at the position equal to the value.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(true);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 8)//VolkanoGnomo
        {
            // Value 8 shows Objet08Prefab. Children of the twelve objets switched off are hidden
            // along with them.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(true);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 9)//Momot
        {
            // Value 9 shows Objet09Prefab. Adding a fourteenth objet would need a new field, a
            // Find call in Awake, a new branch, and a false line in each of these branches.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(true);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 10)//MsLucky
        {
            // Value 10 shows Objet10Prefab, the first two-digit objet, found as ZBObjet10.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(true);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 11)
        {
            // Value 11 shows Objet11Prefab. Calling this again with the same stored value leaves
            // the scene unchanged.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(true);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 12)//MrPirate
        {
            // Value 12 shows Objet12Prefab, and Objet13Prefab below it is still written off in the
            // same branch.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(true);
            Objet13Prefab.SetActive(false);
        }
        else if (savedObjet1 == 13)//WingCap
        {
            // Value 13, the last one handled, shows Objet13Prefab. A value of 14 or higher, or a
            // negative one, skips every branch. On the first call from Awake, that leaves all
            // thirteen objets active as they were found.
            Objet01Prefab.SetActive(false);
            Objet02Prefab.SetActive(false);
            Objet03Prefab.SetActive(false);
            Objet04Prefab.SetActive(false);
            Objet05Prefab.SetActive(false);
            Objet06Prefab.SetActive(false);
            Objet07Prefab.SetActive(false);
            Objet08Prefab.SetActive(false);
            Objet09Prefab.SetActive(false);
            Objet10Prefab.SetActive(false);
            Objet11Prefab.SetActive(false);
            Objet12Prefab.SetActive(false);
            Objet13Prefab.SetActive(true);
        }
    }

    /// <summary>
    /// Same scheme for the 12 trajes: it reads "selectedTraje1" and, for 0 to 12, writes all twelve
    /// Traje fields so that at most one stays active. An out-of-range value leaves them unchanged.
    /// No branch touches the other groups, so the three selections can be changed and re-applied
    /// independently and in any order.
    /// </summary>
    void ComprobarTrajes()
    {
        // Fresh read on each call. The field holds the last value read, and a missing key yields
        // 0.
        savedTraje1 = PlayerPrefs.GetInt("selectedTraje1");
        /*Trajes*/
        //none
        if (savedTraje1 == 0)
        {
            // Value 0, also the result for a missing key, turns all twelve trajes off.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 1)//Geko
        {
            // Value 1 shows Traje01Prefab, found as ZBTraje1, and hides the other eleven.
            Traje01Prefab.SetActive(true);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 2)//Panda
        {
            // Value 2 shows Traje02Prefab. Whichever traje was shown before is switched off, since
            // every field is written.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(true);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 3)//MrCodHead
        {
            // Value 3 shows Traje03Prefab. Traje numbers are their own sequence, so a traje and an
            // objet with similar labels still use different stored values.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(true);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 4)//MsWitch
        {
            // Value 4 shows Traje04Prefab. Only the active flag changes, so the object keeps its
            // transform and components for the next time it is shown.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(true);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 5)//VolkanoGnomo
        {
            // Value 5 shows Traje05Prefab, reached after five failed comparisons in the chain.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(true);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 6)//Momot
        {
            // Value 6 shows Traje06Prefab. A null in any of the twelve fields would throw here as
            // in every other branch.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(true);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 7)//MsLucky
        {
            // Value 7 shows Traje07Prefab and switches off the six numbered above it.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(true);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 8)
        {
            // Value 8 shows Traje08Prefab, found as ZBTraje8.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(true);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 9)
        {
            // Value 9 shows Traje09Prefab. Scripts on the eleven hidden trajes receive no Update
            // calls while their objects are inactive.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(true);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 10)//MrPirate
        {
            // Value 10 shows Traje10Prefab, the first two-digit traje, found as ZBTraje10.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(true);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 11)//Firefighter
        {
            // Value 11 shows Traje11Prefab, with Traje12Prefab still written off after it.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(true);
            Traje12Prefab.SetActive(false);
        }
        else if (savedTraje1 == 12)//Vaquero
        {
            // Value 12, the highest handled, shows Traje12Prefab. Thirteen or more, or a negative
            // value, skips every branch. On the first call from Awake, that leaves all twelve
            // trajes active as they were found.
            Traje01Prefab.SetActive(false);
            Traje02Prefab.SetActive(false);
            Traje03Prefab.SetActive(false);
            Traje04Prefab.SetActive(false);
            Traje05Prefab.SetActive(false);
            Traje06Prefab.SetActive(false);
            Traje07Prefab.SetActive(false);
            Traje08Prefab.SetActive(false);
            Traje09Prefab.SetActive(false);
            Traje10Prefab.SetActive(false);
            Traje11Prefab.SetActive(false);
            Traje12Prefab.SetActive(true);
        }
    }
}
