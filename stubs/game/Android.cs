// Stands in for the Android SDK packages the code imports (android.content, android.text); nothing in them is called.
namespace android.content { }
namespace android.text { }
