/*
 * Holds one field as a string id paired with a string value.
 */
namespace EvvaRex {
    public class NewDataField {
        public string id;
        public string value;
    }
}
