public class ResourceData {
}
