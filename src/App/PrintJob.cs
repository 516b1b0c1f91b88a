/*
 * Carries one print request's mesh, support profile, count and stage options as unvalidated public
 * fields.
 */
using System;

namespace App {
  public sealed class PrintJob {
    public Guid Id;
    public string Name;
    public valvivo.objects.StlMesh Model;
    public valvivo.fsettings.SupportProfile SupportProfile;
    public int Count;
    public Stage Options;
  }
}
