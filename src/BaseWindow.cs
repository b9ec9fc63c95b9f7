/*
 * Brings a window's Canvas in front of all other active Canvases when it is enabled or shown, and
 * destroys the window's GameObject on close.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Canvas))]
public class BaseWindow : MonoBehaviour {


    protected virtual void OnEnable() {
    
        SetToFront();
    }

    void SetToFront() {

        transform.SetAsLastSibling();

        // The result includes this window's own Canvas, so a window already on top still moves up
        // by one.
        Canvas[] all_Canvases = GameObject.FindObjectsOfType<Canvas>();

        
        if (all_Canvases.Length > 0) {

            System.Array.Sort(all_Canvases, delegate(Canvas x, Canvas y) {
                if (x.sortingOrder > y.sortingOrder)
                {
                    return 1;
                }
                else if (x.sortingOrder < y.sortingOrder)
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            });

            // Sorted ascending, so the last element is the highest: orders 0, 3 and 5 give this
            // Canvas 6.
            GetComponent<Canvas>().sortingOrder = all_Canvases[all_Canvases.Length - 1].sortingOrder + 1;
        }

    }

    protected virtual void Show() {
        SetToFront();
    
    }

    protected virtual void Close() {  
    
        Destroy(gameObject);
    }

   
}
