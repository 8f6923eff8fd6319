/*
 * Keeps the old GameThrive name compiling as an empty, deprecated subclass of OneSignal.
 */
using System;
[Obsolete ("GameThive is now called OneSignal. Please rename places where you use GameThrive to OneSignal including your AndroidManifest.xml if your app is for Android.")]
public class GameThrive : OneSignal {
}
