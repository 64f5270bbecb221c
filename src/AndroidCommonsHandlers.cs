/*
 * Turns results from AndroidCommons actions into toasts for the user. Each callback first checks
 * the value against sentinel strings that mark cancellation or failure. Any other value is treated
 * as real data, such as a path or a menu name, and is shown as it is.
 */
using CodX.Android;
using UnityEngine;

public class AndroidCommonsHandlers : MonoBehaviour {

	/* File picker */
	private void PickFileCallback(string path) {
		switch (path) {
		case "null": AndroidCommons.Toast ("File not valid."); break;
		case "missing": AndroidCommons.Toast ("Missing file manager to handle this action."); break;
		case "void": AndroidCommons.Toast ("Operation canceled."); break;

		default: AndroidCommons.Toast (path); break;		
		}
	}

	/// <summary>
	/// The directory picker uses different sentinels ("canceled", "error") from the file picker, so
	/// the two switches are not interchangeable.
	/// </summary>
	private void PickDirectoryCallback(string path) {
		switch (path) {
		case "canceled": AndroidCommons.Toast ("Operation canceled."); break;
		case "error": AndroidCommons.Toast ("Error retrieving data."); break;

		default: AndroidCommons.Toast (path); break;		
		}
	}

	/* Options menu */
	private void OptionsMenuCallback(string menuName) {
		// There is only a default branch, so every menu name gets the same generic toast. Cases
		// added above it handle specific menus.
		switch (menuName) {

		default: AndroidCommons.Toast ("Handled click on " + menuName); break;
		}
	}

	/* Camera */
	private void TakePictureCallback(string result) {
		switch (result) {
		case "missing_app": AndroidCommons.Toast ("No candidate to handle this operation was found."); break;
		// A result of "unknown_format" is reported as a cancellation, the same as in
		// ShootVideoCallback.
		case "unknown_format": AndroidCommons.Toast ("Operation canceled."); break;

		default: AndroidCommons.Toast ("Picture available @ " + result); break;
		}
	}

	private void ShootVideoCallback(string result) {
		switch (result) {
		case "missing_app": AndroidCommons.Toast ("No candidate to handle this operation was found."); break;
		case "unknown_format": AndroidCommons.Toast ("Operation canceled."); break;

		default: AndroidCommons.Toast ("Video available @ " + result); break;
		}
	}
}
