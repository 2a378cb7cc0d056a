/*
 * Moves this object each frame from CnControls axis input through its CharacterController,
 * relative to the object's own facing. Both axes are turned into per-frame distances and combined
 * into one local move.
 */
using UnityEngine;

[RequireComponent(typeof (CharacterController))]
public class ThidPersonExampleController : MonoBehaviour
{
    private Transform _mainCameraTransform;
    private Transform _transform;
    private CharacterController _characterController;
    private Rigidbody rb;

    public float MovementSpeed = 10.0f;

    private void OnEnable()
    {
        // Camera.main is null when no camera is tagged MainCamera, and then this line throws.
        _mainCameraTransform = Camera.main.GetComponent<Transform>();
        _characterController = GetComponent<CharacterController>();
        _transform = GetComponent<Transform>();
    }

    public void Update()
    {

        // The x component holds the per-frame distance: an axis value of 1 at speed 10 over a 0.02
        // s frame gives 0.2.
        Vector3 moveDirection = new Vector3(CnControls.CnInputManager.GetAxis("Horizontal") * MovementSpeed * Time.deltaTime, 0.0f, 0.0f);
        Vector3 moveDirectionUp = new Vector3(CnControls.CnInputManager.GetAxis("Vertical") * MovementSpeed * Time.deltaTime, 0.0f, 0.0f);

        // The axes are negated and turned into local space, so Horizontal drives local -x and
        // Vertical local -z, through the CharacterController.
        _characterController.Move(_transform.TransformDirection(-moveDirection.x, 0, -moveDirectionUp.x));
        // Logs the raw Horizontal value every frame.
        print(CnControls.CnInputManager.GetAxis("Horizontal"));
    }
}
