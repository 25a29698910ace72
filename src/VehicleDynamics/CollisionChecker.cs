using UnityEngine;

namespace VehicleDynamics
{
    /// <summary>
    /// Sits on the shovel. Besides IsColliding, it tells on which sides contacts lie, in its own
    /// local axes: x right, y up, z forward. Sides add up while contact lasts and all clear when
    /// it ends.
    /// </summary>
    public class CollisionChecker : MonoBehaviour
    {
        public bool IsColliding { get; private set; }
        public bool CollisionFromRight { get; private set; }
        public bool CollisionFromLeft { get; private set; }
        public bool CollisionFromUp { get; private set; }
        public bool CollisionFromDown { get; private set; }
        public bool CollisionFromForward { get; private set; }
        public bool CollisionFromBack { get; private set; }

        void OnCollisionEnter(Collision collision)
        {
            AddContacts(collision);
        }

        void OnCollisionStay(Collision collision)
        {
            AddContacts(collision);
        }

        void OnCollisionExit(Collision collision)
        {
            IsColliding = CollisionFromRight = CollisionFromLeft = CollisionFromUp = CollisionFromDown = CollisionFromForward = CollisionFromBack = false;
        }

        /// <summary>
        /// A contact counts on the side of the axis along which it lies farthest from the centre.
        /// </summary>
        void AddContacts(Collision collision)
        {
            IsColliding = true;
            foreach (var contact in collision.contacts)
            {
                Vector3 local = transform.InverseTransformPoint(contact.point);
                float x = Mathf.Abs(local.x);
                float y = Mathf.Abs(local.y);
                float z = Mathf.Abs(local.z);

                if (x >= y && x >= z)
                {
                    CollisionFromRight |= local.x > 0;
                    CollisionFromLeft |= local.x < 0;
                }
                else if (y >= z)
                {
                    CollisionFromUp |= local.y > 0;
                    CollisionFromDown |= local.y < 0;
                }
                else
                {
                    CollisionFromForward |= local.z > 0;
                    CollisionFromBack |= local.z < 0;
                }
            }
        }
    }
}
