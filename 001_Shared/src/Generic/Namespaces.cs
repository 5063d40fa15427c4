namespace Generic.Utiles { }
