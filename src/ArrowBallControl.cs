using com.bribevex.GameManager;
using UnityEngine;
using com.bribevex.Common;
using com.bribevex.Context.Game3D.responder;

/// <summary>
/// Both Unity callbacks are empty, so this component adds no per-frame behaviour.
/// </summary>
public class ArrowBallControl : MonoBehaviour
{

    void Start()
    {
	    
    }

    void Update()
    {
		
	}
}
