// The game's values that outlive a scene.
public class GlobalValues {
	public static int current_level;
	public static int is_help_shown;
	// Nothing else creates the bottom banner, and every press hides it.
	public static BannerView banner_bottom = new BannerView();
}
