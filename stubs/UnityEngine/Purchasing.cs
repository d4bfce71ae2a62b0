// Stand-in for Unity's in-app store (not the store): there is no store here, so every purchase
// answers unpaid. Only a test's own call can set it to paid (paid is internal, visible to tests/).
using UnityEngine.Events;
using UnityEngine.UI;

namespace UnityEngine.Purchasing
{
    public class ProductDefinition
    {
        public string id;
    }

    public class Product
    {
        public ProductDefinition definition;
    }

    /// <summary>The store's purchase button: a click on its Button buys productId.</summary>
    [RequireComponent(typeof(Button))]
    public class IAPButton : MonoBehaviour
    {
        internal static bool paid;
        public string productId;
        public UnityEvent<Product> onPurchaseComplete = new UnityEvent<Product>();

        void Start() => GetComponent<Button>().onClick.AddListener(Purchase);

        void Purchase()
        {
            if (!paid)
            {
                Debug.Log($"Purchase of '{productId}' not paid");
                return;
            }
            onPurchaseComplete.Invoke(new Product { definition = new ProductDefinition { id = productId } });
        }
    }
}
